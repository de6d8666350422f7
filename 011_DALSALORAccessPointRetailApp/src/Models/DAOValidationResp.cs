/*
 * Holds a DAO check's validity flag and localized error message.
 */
namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class DAOValidationResp
    {
        public bool IsDaoValid { get; set; }
        public string LocalizedErrorMessage { get; set; }
    }
}
