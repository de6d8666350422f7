namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum SocialProviders
    {
        /// <summary>
        /// None is 0, so an unset provider means no social login.
        /// </summary>
        None,
        Facebook,
        Google,
        Amazon,
        Linkedin,
		Twitter,
        Apple
    }
}
