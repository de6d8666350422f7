namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum CountrySelectionFlowEnum
    {
        /// <summary>
        /// Numbering starts at 1, so LOGOUT is 2 and LIMITEDOPTION is 3.
        /// default(CountrySelectionFlowEnum) is 0, which matches no named member.
        /// </summary>
        DEFAULT = 1,
        LOGOUT,
        LIMITEDOPTION
    }
}
