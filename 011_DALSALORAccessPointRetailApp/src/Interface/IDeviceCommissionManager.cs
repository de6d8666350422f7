namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System.Threading.Tasks;
    using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

    /// <summary>
    /// Registers the device with the backend and tracks its commissioned state.
    /// </summary>
    public interface IDeviceCommissionManager
    {
        /// <summary>
        /// Commissions the device.
        /// </summary>
        /// <returns>The device.</returns>
        /// <param name="strSerialNo">String serial no.</param>
        /// <param name="strModelNo">String model no.</param>
        /// <param name="strApId">String ap identifier.</param>
        /// <param name="strAppVersion">String app version.</param>
        /// <param name="accessLicenseNumber">Access license number.</param>
        Task<CommissionDeviceResponse> CommissionDevice(string strSerialNo, string strModelNo, string strApId, string strAppVersion, string accessLicenseNumber);
        /// <summary>
        /// Takes the same inputs as CommissionDevice except the access license number.
        /// </summary>
        Task<CommissionDeviceResponse> AutoCommissionDevice(string strSerialNo, string strModelNo, string strApId, string strAppVersion);
        /// <summary>
        /// Answers from the device's stored state.
        /// </summary>
        bool IsCommissioned();
        void DecommissionDevice();
    }
}
