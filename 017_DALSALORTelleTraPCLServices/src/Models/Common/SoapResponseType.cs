using System.Xml.Serialization;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    using Locator4505Messages = DALSALOR.TelleTra.PCL.Services.Models.Locator;


    /// <summary>
    /// This is generic response serialization for response from Soap sessions
    /// </summary>
    public class SoapResponseType
    {
        /// <summary>
        /// Optional <see cref="TransactionReference" />
        /// </summary>
        public Locator4505Messages.TransactionReference TransactionReference
        {
            get;
            set;
        }

        /// <summary>
        /// Status code
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ResponseStatusCode
        {
            get;
            set;
        }

        /// <summary>
        /// Status text
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ResponseStatusDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Error block
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public List<Locator4505Messages.Error> Error
        {
            get;
            set;
        }
    }
}
