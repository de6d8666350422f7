/*
 * Holds a date and a time as separate raw strings; nothing here joins or parses them.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class NextScheduleActivityType
    {
        #region Property Date
        public string Date { get; set; }
        #endregion Property Date

        #region Property Time
        public string Time { get; set; }
        #endregion Property Time
    }
}
