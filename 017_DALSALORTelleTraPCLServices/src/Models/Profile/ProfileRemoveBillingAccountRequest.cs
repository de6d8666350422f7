/*
 * Request for removing a billing account. Its shape matches ProfileAddBillingAccountRequest: a
 * common RequestType plus a BillingSummaryAccountEntryType, both null until set.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileRemoveBillingAccountRequest
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

		private BillingSummaryAccountEntryType billingSummaryAccountField;

		/// <summary>
		/// Request goes into the Common schema namespace, while BillingSummaryAccount has no
		/// namespace attribute of its own.
		/// </summary>
		[XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
		public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
		{
			get
			{
				return requestField;
			}
			set
			{
				requestField = value;
			}
		}

		public BillingSummaryAccountEntryType BillingSummaryAccount
		{
			get
			{
				return billingSummaryAccountField;
			}
			set
			{
				billingSummaryAccountField = value;
			}
		}
	}
}
