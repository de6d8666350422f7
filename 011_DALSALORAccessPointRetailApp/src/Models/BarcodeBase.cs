/*
 * Holds a scanned barcode with its type, the scanning module and the full scanned text, and
 * defines EvaluatesOk as the validity check that subclasses override. The constructor upper-cases
 * the code, so subclass checks run against upper-case text, while the Code setter stores values
 * unchanged.
 */
using System;

using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Interface;
using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
	public class BarcodeBase
	{
		/// <summary>
		/// Upper-cased copy of the barcode from the constructor; subclasses read it directly when
		/// validating.
		/// </summary>
		protected string mBarcode;

		protected BarcodeType mType;

		protected ScanModule mScanModule;

		protected string fullScannedContent;

		/// <summary>
		/// Leaves every field at its default (null strings and the default enum values), unlike the
		/// main constructor.
		/// </summary>
		public BarcodeBase(){


		}
		public BarcodeBase (string strBarcode, ScanModule scanModule, BarcodeType type, string fullContent = null)
		{		
			mScanModule = scanModule;

			mType = type;

			fullScannedContent = fullContent;

			// ToUpper throws a NullReferenceException for a null strBarcode; for example "ab12cd"
			// is stored as "AB12CD".
			mBarcode = strBarcode.ToUpper ();

		}

		/// <summary>
		/// Evaluateses the ok.
		/// </summary>
		/// <returns><c>true</c>, if ok was evaluateses, <c>false</c> otherwise.</returns>
		/// 
		public virtual bool EvaluatesOk()
		{
			// The base rule rejects everything, so only a subclass override can make a barcode
			// pass.
			return false;
		}
		public string Code {
			get {
				return mBarcode;
			}
			set {
				// Unlike the constructor, this setter does not upper-case the new value.
				mBarcode = value;
			}
		}

		public string FullScannedContent { get { return fullScannedContent;} set { fullScannedContent = value;} }


		public BarcodeType Type {
			get {
				return mType;
			}
			set {
				mType = value;
			}
		}

		public ScanModule ScanModule {
			get {
				return mScanModule;
			}
			set {
				mScanModule = value;
			}
		}

        /// <summary>
        /// To sanitize the Barcode of any special characters
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        private string Sanitize(string barcode)
        {
            if (string.IsNullOrEmpty(barcode))
            {
                throw new ArgumentNullException("barcode param is null");
            }

            var sanitizedBarcode = barcode;
            if (sanitizedBarcode.StartsWith("420"))
            {
                if (sanitizedBarcode.Length > 8)
                {
                    //purse barcode, ignore first 8 character
                    sanitizedBarcode = sanitizedBarcode.Substring(8);
                }
                else
                {
                    sanitizedBarcode = ""; //invalid length.
                }
            }

            //trim and convert to upper-case
            return sanitizedBarcode.Trim().ToUpper();
        }
    }
}
