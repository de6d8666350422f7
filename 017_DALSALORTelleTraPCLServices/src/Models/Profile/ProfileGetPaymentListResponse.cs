/*
 * Reply for the payment list call. It pairs the common ResponseType, in the Common schema
 * namespace, with a PaymentInfoListType.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class ProfileGetPaymentListResponse
	{
		private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

		private PaymentInfoListType paymentInfoListTypeField;

		[XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
		public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response
		{
			get
			{
				return responseField;
			}
			set
			{
				responseField = value;
			}
		}

		/// <summary>
		/// The public name is PaymentInfoList, while the backing field is paymentInfoListTypeField.
		/// Only the property name is visible outside the class.
		/// </summary>
		public PaymentInfoListType PaymentInfoList
		{
			get
			{
				return paymentInfoListTypeField;
			}
			set
			{
				paymentInfoListTypeField = value;
			}
		}
	}
}
