using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.AccessLicenseNumber;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission.LicenceAgreement;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Webservice
{
    /// <summary>
    /// The licensing steps of commissioning (licence agreement, licence request, new access point
    /// id for a store device), registered for the commissioning screen.
    /// </summary>
    public interface IAndroidDeviceCommissionHelper
    {
        AccessLicenseAgreementRequest GetAccessLicenseAgreementRequest();
        Task<AccessLicenseAgreementResponse> CallLicenseAgreementService(string ReqContent);
        Task<AccessLicenseResponse> SendAccessLicenseRequest(string strAccessLicenseText);
        Task<AutoCommissionResponse> GetNewAPIdRequest(string deviceserialNO, string deviceModelNo, string storeID, string requsetTypeValue);
        string PerformLicensingDeviceForAutoCommission(AccessLicenseAgreementResponse objAccessLicenseAgreementResponse, AccessLicenseResponse objAccessLicenseResponse);
    }
}
