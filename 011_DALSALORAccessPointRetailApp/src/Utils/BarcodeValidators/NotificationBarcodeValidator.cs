/*
 * Applies the same presence and EvaluatesOk check as the info-notice validator, but through
 * DALSALORNotificationBarcode, and returns the result with a localized message.
 */
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Utils.BarcodeValidators
{
	public class NotificationBarcodeValidator
	{
		public NotificationBarcodeValidator()
		{
		}

		public BarcodeValidationResp Validate(BarcodeBase barcode, List<ScanDetails> scanList)
		{
			bool isValid = true;
			string message = string.Empty;
			var errorType = BarcodeErrorType.InvalidBarcode;
			// Null or empty code fails before any barcode object is built. On success, the empty
			// message is still passed to GetLocalizedMessage, and the error type remains
			// InvalidBarcode.
			if (barcode == null || string.IsNullOrEmpty(barcode.Code))
			{
				message = "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_TRACKING_NUMBER";
				errorType = BarcodeErrorType.InvalidBarcode;
				isValid = false;
			}
			else if (!(new DALSALORNotificationBarcode(barcode.Code, barcode.ScanModule, barcode.Type)).EvaluatesOk())
			{
				message = "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_TRACKING_NUMBER";
				errorType = BarcodeErrorType.InvalidBarcode;
				isValid = false;
			}
			var container = App.Container;
			var _fileManager = container.Resolve<IFileManager>();

			return new BarcodeValidationResp
			{
				IsValidBarcode = isValid,
                LocalizedErrorMessage = _fileManager.GetLocalizedMessage(message),
				BarcodeErrorType = errorType
			};
		}
	}
}
