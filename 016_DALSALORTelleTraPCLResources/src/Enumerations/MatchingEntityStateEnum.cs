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
        NoMatch,
        PendingConflict,
        UNVERIFIED,
        VALIDATED,
        VERIFY,
        Pending = PENDING,
        Add = ADD,
        // The e-mail page lays out a new address for MIS (missing); the MyChoice home opens it with ADD.
        MIS = ADD
    }
}
