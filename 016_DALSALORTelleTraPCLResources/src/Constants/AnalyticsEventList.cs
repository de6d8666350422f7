namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    /// <summary>
    /// Analytics event names, reported by name (ToString()).
    /// </summary>
    public enum AnalyticsEventList
    {
        onScreenView
    }
}
