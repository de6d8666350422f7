/*
 * Holds display data for one scanned package; every property is a settable string except the
 * PkgInfo flag and the integer tempID.
 */
namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class ScannedPackage
    {
        public ScannedPackage()
        { }
        public string Name { get; set; }
        public string Code { get; set; }
        public string LastDate { get; set; }
        public string Company { get; set; }
        public string Carrier { get; set; }
        public string ShelfLocation { get; set; }
        public bool PkgInfo { get; set; }
        public int tempID { get; set; }



    }
}
