/*
 * Holds one day's opening and closing hours as strings, on top of BaseModel.
 */
using System;

namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    public class APSchedule:BaseModel
    {
        public string DayOfWeek { get; set; }
        public string OpeningHours { get; set; }
        public string ClosingHours { get; set; }


    }
}
