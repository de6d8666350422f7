namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum MatchingEntityStateEnum
    {
        /// <summary>
        /// ADD is 0 and is the default.
        /// </summary>
        ADD,
        UPDATE,
        PENDING
    }
}
