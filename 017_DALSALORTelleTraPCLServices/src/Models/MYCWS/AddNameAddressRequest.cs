/*
 * Request body that carries only the enrollment information, with no other fields.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MYCWS
{
    public class AddNameAddressRequest
    {
        public EnrollmentInformationType EnrollmentInformation { get; set; }
    }
}
