/*
 * Holds a start and an end DateTime as one value.
 */
using System;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public struct DateRange
    {
        public DateTime startDate;
        public DateTime endDate;
    };
}
