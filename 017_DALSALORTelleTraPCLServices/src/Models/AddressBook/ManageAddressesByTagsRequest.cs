/*
 * Request model built on WebServiceRequest that carries a RequestType section, an address id and a
 * list of tags.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class ManageAddressesByTagsRequest : WebServiceRequest
    {
        /// <summary>
        /// Request and AddressID use expanded accessor bodies but store and return the field
        /// exactly as the other properties do.
        /// </summary>
        public RequestType Request
        {
            get
            { return this.requestField; }

            set
            { this.requestField = value; }
        }

        public string AddressID
        {
            get
            {
                return this.addressIDField;
            }
            set
            {
                this.addressIDField = value;
            }
        }

        public List<TagType> Tags
        {
            get { return this.tagsField; }
            set { this.tagsField = value; }
        }

        #region Fields

        /// <summary>
        /// All three fields start null and nothing here fills defaults, so a new request has no
        /// tags list until one is assigned.
        /// </summary>
        private RequestType requestField;

        private string addressIDField;

        private List<TagType> tagsField;

        #endregion Fields
    }
}
