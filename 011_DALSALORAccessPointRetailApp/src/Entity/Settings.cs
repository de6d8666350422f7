namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// A stored key/value setting (access licence, last download time stamps, printer choice...).
    /// </summary>
    public class Settings : BaseModel
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
