namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum BulletTypeEnum
    {
        /// <summary>
        /// BulletPoint is 0 and is the default.
        /// </summary>
        BulletPoint,
        CheckMark,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        Disc = BulletPoint,
        Check = CheckMark
    }
}
