namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// State of a consolidation carton: whether it is closed and how many RMAs it holds.
    /// </summary>
    public class CartonStatusInfo : BaseModel
    {
        public string CloseIndicator { get; set; }

        public int RmaIdListCount { get; set; }
    }
}
