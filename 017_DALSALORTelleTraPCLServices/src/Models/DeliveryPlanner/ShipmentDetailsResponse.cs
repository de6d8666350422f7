/*
 * Holds a shipment details reply: a transaction id, an address token, and lists of shipments,
 * errors and warnings, all plain stored values.
 */
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class ShipmentDetailsResponse
    {
        private string transID;

        private string addressToken;

        /// <summary>
        /// The lists have no initializers and stay null until assigned, so check for null before
        /// iterating any of them.
        /// </summary>
        private List<MCShipment> shipments;

        private List<ResponseErrors> errors;

        private List<ResponseWarnings> warnings;

        public string TransID
        {
            get => transID;
            set => transID = value;
        }

        public string AddressToken
        {
            get => addressToken;
            set => addressToken = value;
        }

        public List<MCShipment> Shipments
        {
            get => shipments;
            set => shipments = value;
        }

        public List<ResponseErrors> Errors
        {
            get => errors;
            set => errors = value;
        }

        public List<ResponseWarnings> Warnings
        {
            get => warnings;
            set => warnings = value;
        }
    }
}
