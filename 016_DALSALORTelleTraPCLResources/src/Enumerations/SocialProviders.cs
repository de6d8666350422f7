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
        Apple,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        LinkedIn = Linkedin
    }
}
