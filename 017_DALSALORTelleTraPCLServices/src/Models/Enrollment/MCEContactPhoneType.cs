/*
 * Holds a phone number and its extension as separate strings, so formatting or joining them is
 * left to the code that reads them.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System.Xml.Serialization;

	public class MCEContactPhoneType
	{

		private string numberField;

		private string extensionField;

		public string Number
		{
			get
			{
				return this.numberField;
			}
			set
			{
				this.numberField = value;
			}
		}

		public string Extension
		{
			get
			{
				return this.extensionField;
			}
			set
			{
				this.extensionField = value;
			}
		}
	}
}
