namespace DALSALOR.TelleTra.Forms.Common.Enumerations
{
    /// <summary>
    /// Keys of the delivery alert flags in a tracking response; TrackingUtils compares a flag's
    /// key with each name's string form.
    /// </summary>
    public enum FlagEnum
    {
        DBDALERT,
        DODALERT,
        SCHEDULEUPDATEALERT,
        DELCONFALERT,
        PICKUPALERT
    }
}
