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
        None,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        All = Both,
        FACE_ID = FaceID,
        FINGERPRINT = TouchID,
        Face = FaceID,
        FaceId = FaceID,
        Touch = TouchID,
        none = None
    }
}
