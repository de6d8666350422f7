using DALSALOR.TelleTra.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    /// <summary>
    /// One option of a location attribute (a service or, in category "07", a pickup schedule).
    /// </summary>
    public class OptionCodeType
    {
        public string Category { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public TransportationPickUpScheduleType TransportationPickUpSchedule { get; set; }
    }
}
