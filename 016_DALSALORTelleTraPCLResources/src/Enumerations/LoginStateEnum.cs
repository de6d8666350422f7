namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum LoginStateEnum
    {
        /// <summary>
        /// LoggedOut is 0, so an unset state reads as logged out.
        /// </summary>
        LoggedOut,
        LoggedInNoMyChoice,
        LoggedInMyChoice,
        LoggedInSocialNoMyChoice,
        LoggedInSocialMyChoice
    }
}
