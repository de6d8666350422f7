/*
 * Request and response shapes for a custom package library call, plus the package record they
 * carry. The request wraps only a common RequestType. The response returns a common ResponseType
 * and a list of CustomPackageType entries, each a named package with three dimensions and one
 * unit.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{

    public class CustomPackageLibraryRequest
    {

        private RequestType requestField;

        /// <summary>
        /// The element is placed in the common schema namespace given here rather than in its
        /// parent's namespace, so XmlSerializer does not read an element of that name from any
        /// other namespace into this property.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request
        {
            get
            {
                return this.requestField;
            }
            set
            {
                this.requestField = value;
            }
        }
    }

    public class CustomPackageLibraryResponse
    {

        private ResponseType responseField;

        private List<CustomPackageType> customPackageLibraryField;

        /// <summary>
        /// As in the request, the element is bound to the common schema namespace, and an element
        /// in any other namespace is not read into this property.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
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

        /// <summary>
        /// XmlSerializer writes each package as a repeated CustomPackageLibrary element with no
        /// wrapper, while JSON goes through JsonWebServiceResponseConvert&lt;CustomPackageType&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElement("CustomPackageLibrary")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<CustomPackageType>))]
        public List<CustomPackageType> CustomPackageLibrary
        {
            get
            {
                return this.customPackageLibraryField;
            }
            set
            {
                this.customPackageLibraryField = value;
            }
        }
    }

    
    public class CustomPackageType
    {

        private string packageNameField;

        /// <summary>
        /// Length, width and height are strings that share the single UnitOfMeasure value; nothing
        /// here parses, checks or converts them.
        /// </summary>
        private string lengthField;

        private string widthField;

        private string heightField;

        private string unitOfMeasureField;

        public string PackageName
        {
            get
            {
                return this.packageNameField;
            }
            set
            {
                this.packageNameField = value;
            }
        }

        public string Length
        {
            get
            {
                return this.lengthField;
            }
            set
            {
                this.lengthField = value;
            }
        }

        public string Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }

        public string Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                this.heightField = value;
            }
        }

        public string UnitOfMeasure
        {
            get
            {
                return this.unitOfMeasureField;
            }
            set
            {
                this.unitOfMeasureField = value;
            }
        }
    }
}
