/*
 * Bundles the outcome of one scan: the barcode object, its type, the module, the validation
 * response and any error message.
 */
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Models {
    public class SmartScanData {
        public BarcodeBase BarcodeScanned { get; set; }
        public ModuleType ModuleType { get; set; }
        public string ErrorMessage { get; set; }
        public BarcodeValidationResp ValidationResponse { get; set; }
        public BarcodeType BarcodeType { get; set; }
    }
}
