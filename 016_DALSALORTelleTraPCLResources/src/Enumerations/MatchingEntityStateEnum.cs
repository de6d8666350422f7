namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum MatchingEntityStateEnum
    {
        /// <summary>
        /// ADD is 0 and is the default.
        /// </summary>
        ADD,
        UPDATE,
        PENDING,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        EDIT,
        MIS,
        NoMatch,
        PendingConflict,
        UNVERIFIED,
        VALIDATED,
        VERIFY,
        Pending = PENDING,
        Add = ADD
    }
}
