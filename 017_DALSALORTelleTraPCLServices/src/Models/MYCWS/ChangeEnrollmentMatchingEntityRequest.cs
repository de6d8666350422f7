/*
 * Request that carries enrollment information together with one matching entity value.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MYCWS
{
    public class ChangeEnrollmentMatchingEntityRequest
    {
        public EnrollmentInformationType EnrollmentInformation { get; set; }

        public MYCMatchingEntityType MatchingEntity { get; set; }
    }
}
