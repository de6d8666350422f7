namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Id type code of a prelabel package.
    /// </summary>
    public enum PackageIdType
    {
        DALSALORPackageId = 1
    }
}
