namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// A drawer menu entry: the localized title key and the icon name.
    /// </summary>
    public class HamburgerItem : BaseModel
    {
        public string Name { get; set; }

        public string IconName { get; set; }
    }
}
