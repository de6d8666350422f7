/*
 * Groups registration input as public fields: contact name, email, phone, address, two flags and a
 * list of communication options, all unset by default.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common {
	public class RegistrationType {
		public MCEContactInfoTypeForRequest nameType;
		public string email;
		public string phone;
		public AddressType registrationAddress;
		public bool isBusinessPurpose;
		public bool isAddressValidation;
		public List<string> communicationOptions;
	}
}
