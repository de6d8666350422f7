/*
 * Carries enrollment details as one value: identifiers, name, address, email, request info and
 * authentication methods, with flags for business use, address validation, original delivery
 * address and simplified enrollment.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public struct EnrollmentStruct
    {
        public string enrollmentNumber;
        public bool isBusinessPurpose;
        public bool isAddressValidation;
        public bool useOriginalDelAddressIndicator;
        public bool simplifiedEnrollmentIndicator;
        public string enrollmentType;
        public string trackingNumber;
        public NameType nameType;
        public AddressType addressType;
        public string email;
        public EnrollmentInfoTypeForRequest enrollmentInfo;
        /// <summary>
        /// A List, so copying the struct does not copy the list.
        /// </summary>
        public List<MCECodeDescriptionType> authenticationMethodsList;
    };
}
