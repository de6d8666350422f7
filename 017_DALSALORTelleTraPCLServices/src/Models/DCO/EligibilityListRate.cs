/*
 * Holds one eligibility option: string option, rate and code, an int sequence and a bool AuthReq,
 * defaulting to null, 0 and false.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class EligibilityListRate
    {
        public string EligibilityOption { get; set; }
        public string Rate { get; set; }
        public string EligibilityCode { get; set; }
        public int EligibilitySeq { get; set; }
        public bool AuthReq { get; set; }

        public EligibilityListRate()
        {

        }
    }
}
