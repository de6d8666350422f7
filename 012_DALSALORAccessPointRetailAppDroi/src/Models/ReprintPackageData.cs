/*
 * Data holder: carton id, display date-time text and a selection flag.
 */
namespace DALSALOR.AccessPoint.RetailApp.Droid.Models
{
    public class ReprintPackageData
    {
        public string CartonId;
        public string DisplayDateTime;
        public bool IsItemSelected;
    }
}
