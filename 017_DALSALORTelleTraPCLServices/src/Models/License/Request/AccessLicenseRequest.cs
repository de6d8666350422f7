/*
 * Builds an access-license request from the SOAP request header, company name and URL, developer
 * license number, address, primary contact, license profile and client software profile. The
 * strings start non-null, and the contact, profile and software objects start as new instances.
 * Their getters therefore return usable objects until replaced. The request header and the address
 * start null.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.License.Type;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.License.Request
{
    public class AccessLicenseRequest : WebServiceRequest
    {
		#region private member

		SoapRequestType request;
		private AddressType address;
		/// <summary>
		/// These defaults avoid null strings in a fresh request, but the setters still accept an
		/// explicit null.
		/// </summary>
		private string companyName = "";
		private string companyURL = "";
		private string developerLicenseNumber = "";
        private AddressArtifactFormat  addressArtifactFormat = new AddressArtifactFormat();
        /// <summary>
        /// Created up front, so callers can fill in the fields of PrimaryContact without first
        /// assigning a new ContactInfo.
        /// </summary>
        private ContactInfo primaryContact = new ContactInfo();
        private ContactInfo secondaryContact = new ContactInfo();
        private AccessLicenseProfile accessLicenseProfile = new AccessLicenseProfile();
        private List<OnLineTool> onLineTools = new List<OnLineTool>();
        private ClientSoftwareProfile clientSoftwareProfile = new ClientSoftwareProfile();

		#endregion

		#region Public Properties

		public SoapRequestType Request {
			get {
				return request;
			}
			set {
				request = value;
			}
		}

		public string CompanyName {
			get {
				return companyName;
			}
			set {
				companyName = value;
			}
		}

		public string CompanyURL {
			get {
				return companyURL;
			}
			set {
				companyURL = value;
			}
		}

		public string DeveloperLicenseNumber {
			get {
				return developerLicenseNumber;
			}
			set {
				developerLicenseNumber = value;
			}
		}

		public AddressType Address {
			get {
				return address;
			}
			set {
				address = value;
			}
		}

		public ContactInfo PrimaryContact {
			get {
				return primaryContact;
			}
			set {
				primaryContact = value;
			}
		}

		public AccessLicenseProfile AccessLicenseProfile {
			get {
				return accessLicenseProfile;
			}
			set {
				accessLicenseProfile = value;
			}
		}

		public ClientSoftwareProfile ClientSoftwareProfile {
			get {
				return clientSoftwareProfile;
			}
			set {
				clientSoftwareProfile = value;
			}
		}

		#endregion

    }
}
