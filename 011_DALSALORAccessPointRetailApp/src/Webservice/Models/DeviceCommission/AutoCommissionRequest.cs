/*
 * Carries the five strings of an auto-commission request: location, customer, device model, device
 * serial and request type. The property names are lower camel case, and three do not match their
 * backing fields: locationId is stored in storeNumberField, modelNumber in deviceModelNumberField
 * and serialNumber in deviceSerialNumberField.
 */
namespace DALSALOR.AccessPoint.RetailApp.Webservice.Models.DeviceCommission
{
    using System.Xml.Serialization;

    public class AutoCommissionRequest
    {
        private string storeNumberField;

        private string deviceSerialNumberField;

        private string deviceModelNumberField;

        /// <summary>
        /// No value is checked or defaulted; unset properties stay null.
        /// </summary>
        private string requestTypeField;

        private string customerIdField;

        public string locationId {
            get {
                return this.storeNumberField;
            }
            set {
                this.storeNumberField = value;
            }
        }

        public string customerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }

        public string modelNumber {
            get {
                return this.deviceModelNumberField;
            }
            set {
                this.deviceModelNumberField = value;
            }
        }

        public string serialNumber {
            get {
                return this.deviceSerialNumberField;
            }
            set {
                this.deviceSerialNumberField = value;
            }
        }

        public string requestType {
            get {
                return this.requestTypeField;
            }
            set {
                this.requestTypeField = value;
            }
        }
    }
}
