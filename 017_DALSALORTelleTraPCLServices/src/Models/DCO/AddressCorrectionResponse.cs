/*
 * Wraps the service's reply to an address correction request in a single ResponseType value, with
 * no other data and no logic.
 */
using System;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class AddressCorrectionResponse
    {
        private ResponseType responseField;

        public ResponseType Response
        {
            get { return responseField; }
            set { responseField = value; }
        }
    }
}
