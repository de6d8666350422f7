namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    /// <remarks/>
    public class AccessPointInformationType
    {
        /// <summary>
        /// This model is filled from web service messages in either XML or JSON, so every property
        /// name is part of the wire contract.
        /// </summary>
        private string publicAccessPointIDField;

        private string imageURLField;

        /// <summary>
        /// The load capacity ratio is kept as a string, so anyone using it as a number must parse
        /// it and handle a null or badly formed value.
        /// </summary>
        private string loadCapacityRatioField;

        private BusinessClassificationListType businessClassificationListField;

        private CodeType accessPointStatusField;

        /// <summary>
        /// The facility code is passed through as a string with no format check made here.
        /// </summary>
        private string facilitySLICField;

        /// <summary>
        /// With XmlArrayItem, each entry is written as a PrivateNetwork element inside a
        /// PrivateNetworkList wrapper, and IsNullable = false means null entries produce no
        /// element.
        /// </summary>
        private System.Collections.Generic.List<PrivateNetworkType> privateNetworkListField;

        private AvailabilityType availabilityField;

        /// <summary>
        /// Gets or sets the value of PublicAccessPointID
        /// </summary>
        public string PublicAccessPointID
        {
            get
            {
                return this.publicAccessPointIDField;
            }
            set
            {
                this.publicAccessPointIDField = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of ImageURL
        /// </summary>
        public string ImageURL
        {
            get
            {
                return this.imageURLField;
            }
            set
            {
                this.imageURLField = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of LoadCapacityRatio
        /// </summary>
        public string LoadCapacityRatio
        {
            get
            {
                return this.loadCapacityRatioField;
            }
            set
            {
                this.loadCapacityRatioField = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of BusinessClassificationList
        /// </summary>
        public BusinessClassificationListType BusinessClassificationList
        {
            get
            {
                return this.businessClassificationListField;
            }
            set
            {
                this.businessClassificationListField = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of AccessPointStatus
        /// </summary>
        public CodeType AccessPointStatus
        {
            get
            {
                return this.accessPointStatusField;
            }
            set
            {
                this.accessPointStatusField = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of FacilitySLIC
        /// </summary>
        public string FacilitySLIC
        {
            get
            {
                return this.facilitySLICField;
            }
            set
            {
                this.facilitySLICField = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of PrivateNetworkList
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("PrivateNetwork", IsNullable = false)]
        [Newtonsoft.Json.JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<PrivateNetworkType>))]
        public System.Collections.Generic.List<PrivateNetworkType> PrivateNetworkList
        {
            get
            {
                return this.privateNetworkListField;
            }
            set
            {
                this.privateNetworkListField = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of Availability
        /// </summary>
        public AvailabilityType Availability
        {
            get
            {
                return this.availabilityField;
            }
            set
            {
                this.availabilityField = value;
            }
        }
    }
}
