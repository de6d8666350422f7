/*
 * Pairs a code with a value and its localized display text.
 */
namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    public class ListItem
    {
        public string Code { get; set; }
        public string Value { get; set; }
        public string LocalizedText { get; set; }
    }
}
