/*
 * Holds the reply to a simplified enrollment call: the common response header, an enrollment
 * token, the delivery address, authentication methods, suggested addresses and several text
 * indicators. Each member is a plain get/set property, so reading code must expect null on every
 * member except SuggestedAddresses, which starts as an empty container.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class SimplifiedEnrollmentResponse
    {
        private ResponseType responseField;

        private string enrollmentTokenField;

        private string driverReleaseIndicatorField;

        private MCEProfileAddressType deliveryAddressField;

        /// <summary>
        /// Unlike its neighbours this field has no Field suffix, but it behaves the same way as a
        /// plain backing store.
        /// </summary>
        private AuthenticationMethodsList authenticationMethodsList;

        private string nameField;
        private string identityCheckRequiredIndicatorField;
        /// <summary>
        /// Created up front so a fresh response exposes an empty SuggestedAddresses with an empty
        /// Address list instead of null. The setter can still replace it with another object or
        /// with null.
        /// </summary>
        private SuggestedAddresses suggestedAddresses = new SuggestedAddresses();

        /// <summary>
        /// Only this header element is bound to the Common schema namespace; the other members use
        /// the default namespace.
        /// </summary>
        [XmlElement(Namespace = "http://www.parcelcarrier.example/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        public AuthenticationMethodsList AuthenticationMethodsList
        {
            get
            {
                return this.authenticationMethodsList;
            }
            set
            {
                this.authenticationMethodsList = value;
            }
        }

        public string EnrollmentToken
        {
            get
            {
                return this.enrollmentTokenField;
            }
            set
            {
                this.enrollmentTokenField = value;
            }
        }

        public string DriverReleaseIndicator
        {
            get
            {
                return this.driverReleaseIndicatorField;
            }
            set
            {
                this.driverReleaseIndicatorField = value;
            }
        }

        public SuggestedAddresses SuggestedAddresses
        {
            get
            {
                return this.suggestedAddresses;
            }
            set
            {
                this.suggestedAddresses = value;
            }
        }

        public MCEProfileAddressType DeliveryAddress
        {
            get
            {
                return this.deliveryAddressField;
            }
            set
            {
                this.deliveryAddressField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <summary>
        /// The indicator is kept as raw text with no boolean conversion, so callers compare the
        /// string themselves.
        /// </summary>
        public string IdentityCheckRequiredIndicator
        {
            get
            {
                return this.identityCheckRequiredIndicatorField;
            }
            set
            {
                this.identityCheckRequiredIndicatorField = value;
            }
        }
    }
}
