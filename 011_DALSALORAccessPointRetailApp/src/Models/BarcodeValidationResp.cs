/*
 * Carries the outcome of a barcode check: a validity flag, localized error text, the error type,
 * the detected carriers and the barcode type.
 */
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class BarcodeValidationResp
    {
        public bool IsValidBarcode { get; set; }
		public string LocalizedErrorMessage { get; set; }
		public BarcodeErrorType BarcodeErrorType { get; set; }
        public List<Carrier> DetectedCarriers { get; set; }
        public BarcodeType BarcodeType { get; set; }
	}
}
