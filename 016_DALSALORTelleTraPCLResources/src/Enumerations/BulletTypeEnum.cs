namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum BulletTypeEnum
    {
        /// <summary>
        /// BulletPoint is 0 and is the default.
        /// </summary>
        BulletPoint,
        CheckMark
    }
}
