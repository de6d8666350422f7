/*
 * Declares two classes that each expose a list of MCECodeDescriptionType entries as
 * AuthenticationMethod, with JSON converted through JsonWebServiceResponseConvert. They differ
 * only in XML. AuthenticationMethodsList names each item AuthenticationMethod through
 * XmlArrayItem. AuthenticationMethods has no XML attribute, so XmlSerializer names its items after
 * their type.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class AuthenticationMethods
	{
		private  System.Collections.Generic.List<MCECodeDescriptionType> authenticationMethodsListField;

		[JsonConverter(typeof(JsonWebServiceResponseConvert<MCECodeDescriptionType>))]
		public System.Collections.Generic.List<MCECodeDescriptionType> AuthenticationMethod {
			get {
				return this.authenticationMethodsListField;
			}
			set {
				this.authenticationMethodsListField = value;
			}
		}
	}

	public class AuthenticationMethodsList
	{
		private  System.Collections.Generic.List<MCECodeDescriptionType> authenticationMethodField;

		[System.Xml.Serialization.XmlArrayItem("AuthenticationMethod", IsNullable = false)]
		[JsonConverter(typeof(JsonWebServiceResponseConvert<MCECodeDescriptionType>))]
		public System.Collections.Generic.List<MCECodeDescriptionType> AuthenticationMethod {
			get {
				return this.authenticationMethodField;
			}
			set {
				this.authenticationMethodField = value;
			}
		}
	}
}
