namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum OSTypEnum
    {
        /// <summary>
        /// The names mirror platform symbol spelling. __ANDROID__ is 0 and is the default.
        /// </summary>
        __ANDROID__,
        __IOS__,
        __WINDOWS__
    }
}
