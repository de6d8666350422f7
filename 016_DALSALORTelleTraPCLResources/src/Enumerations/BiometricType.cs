namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum BiometricType
    {
        /// <summary>
        /// Both is 0 and is the default; None is 3.
        /// </summary>
        Both,
        TouchID,
        FaceID,
        None
    }
}
