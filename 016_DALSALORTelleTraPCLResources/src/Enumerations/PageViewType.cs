namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum PageViewType
    {
        /// <summary>
        /// Map is 0 and is the default view.
        /// </summary>
        Map,
        List,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        MapView = Map
    }
}
