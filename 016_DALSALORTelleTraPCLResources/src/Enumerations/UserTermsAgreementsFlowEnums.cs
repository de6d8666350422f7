/*
 * Five login flow kinds, numbered LOGIN 0 through LINKTOFACEBOOK 4.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum UserTermsAgreementsFlowEnums
    {
        LOGIN,
        RELOGIN,
        AUTOLOGIN,
        FACEBOOKLOGIN,
        LINKTOFACEBOOK
    }
}
