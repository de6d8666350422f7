/*
 * Bundles the inputs of one authentication step as a value: the enrollment, the name and phone
 * being checked, offered methods, birth date, address, and flags choosing the flow.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public struct AuthenticationStruct
    {
        public string enrollmentNumber;
        public bool isStandardAuthenticationRequest;
        public string preValidatedPhoneNumber;
        public string nameBeingAuthenticated;
        public AuthenticationOptionFlowEnums flow;
        /// <summary>
        /// A List, so copies of the struct share one list.
        /// </summary>
        public List<MCECodeDescriptionType> authenticationMethodsList;
        public bool supressCancelAuthMessage;
		public string dateOfBirth;
        public AddressType address;
        public bool isEnrollment;
        public bool isHybrid;
    };
}
