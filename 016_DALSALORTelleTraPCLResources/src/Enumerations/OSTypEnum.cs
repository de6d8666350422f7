namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum OSTypEnum
    {
        /// <summary>
        /// The names mirror platform symbol spelling. __ANDROID__ is 0 and is the default.
        /// </summary>
        __ANDROID__,
        __IOS__,
        __WINDOWS__,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        ANDROID = __ANDROID__,
        Android = __ANDROID__,
        Droid = __ANDROID__,
        IOS = __IOS__,
        iOS = __IOS__
    }
}
