using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Delivery options offered for a vacation between the two dates.
    /// </summary>
    public class GetVacationDeliveryOptionsRequest : WebServiceRequest
    {
        public MCELocaleType Locale { get; set; }
        public string EnrollmentNumber { get; set; }
        public string VacationStartDate { get; set; }
        public string VacationEndDate { get; set; }
    }
}
