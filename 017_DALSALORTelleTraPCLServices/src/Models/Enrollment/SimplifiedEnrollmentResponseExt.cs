/*
 * Extends WebServiceResponseExt with one property holding a SimplifiedEnrollmentResponse.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class SimplifiedEnrollmentResponseExt: Response.WebServiceResponseExt
    {
        public SimplifiedEnrollmentResponse SimplifiedEnrollmentResponse { get; set; }
    }
}
