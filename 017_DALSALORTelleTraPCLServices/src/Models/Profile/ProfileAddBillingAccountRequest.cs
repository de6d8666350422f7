/*
 * Request for adding a billing account. It carries the common RequestType and one
 * BillingSummaryAccountEntryType, the same two members as ProfileRemoveBillingAccountRequest.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileAddBillingAccountRequest
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

		private BillingSummaryAccountEntryType billingSummaryAccountField;

		/// <summary>
		/// Only Request is mapped to the Common schema namespace. BillingSummaryAccount has no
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
