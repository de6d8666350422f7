namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// A language the app offers.
    /// </summary>
    public class Language : BaseModel
    {
        public string LanguageName { get; set; }
    }
}
