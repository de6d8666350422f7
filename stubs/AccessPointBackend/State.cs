// Stand-in for the Access Point backend's data: one access point (its profile as the view call
// answers it), its shippers, returns accounts, messages, RMAs and cartons, shipping tickets, eATNs,
// MyChoice enrollments, receipts sent, log files received, and the packages whose status the scans
// change. Loaded from seed.json (the stand-in's own small seed) and kept in memory; every change
// gives the package or message a new update id, which the incremental downloads follow.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace AccessPointBackend
{
    public class State
    {
        public string AccessPointID { get; set; }

        /// <summary>The profile the view call answers (currentLocalDateTime is set per answer).</summary>
        public ViewAccessPointResponseData Profile { get; set; }

        public List<ShipperData> Shippers { get; set; } = new List<ShipperData>();

        public GetConsolidatedReturnsShipperResponseData ReturnsShipper { get; set; }

        public List<Package> Packages { get; set; } = new List<Package>();

        public List<Message> Messages { get; set; } = new List<Message>();

        public List<ShippingTicket> ShippingTickets { get; set; } = new List<ShippingTicket>();

        public List<Eatn> Eatns { get; set; } = new List<Eatn>();

        public List<Rma> Rmas { get; set; } = new List<Rma>();

        /// <summary>Device ids the backend no longer accepts (answered with 70013).</summary>
        public List<string> DisabledDevices { get; set; } = new List<string>();

        /// <summary>Labelless return charge by shipper account number.</summary>
        public Dictionary<string, double> LabellessRates { get; set; } = new Dictionary<string, double>();

        public string Currency { get; set; } = "USD";

        [JsonIgnore] public List<Carton> Cartons { get; } = new List<Carton>();
        [JsonIgnore] public List<MyChoiceEnrollmentRequestRoot> Enrollments { get; } = new List<MyChoiceEnrollmentRequestRoot>();
        [JsonIgnore] public List<ReceiptRequest> Receipts { get; } = new List<ReceiptRequest>();
        [JsonIgnore] public List<string> CommissionedDevices { get; } = new List<string>();
        [JsonIgnore] public Dictionary<string, byte[]> UploadedLogs { get; } = new Dictionary<string, byte[]>();
        [JsonIgnore] public long UpdateCounter { get; set; }

        public static State Load(string path)
        {
            var state = JsonConvert.DeserializeObject<State>(File.ReadAllText(path));
            foreach (var package in state.Packages)
                package.UpdateId = ++state.UpdateCounter;
            foreach (var message in state.Messages)
                message.UpdateId = ++state.UpdateCounter;
            return state;
        }

        /// <summary>The seed next to the stand-in's assembly.</summary>
        public static string DefaultSeed => Path.Combine(AppContext.BaseDirectory, "seed.json");

        public long Touch() => ++UpdateCounter;
    }

    public class Package
    {
        public string TrackingNumber { get; set; }
        /// <summary>INBOUND, READY_FOR_CONSIGNEE_PICKUP, READY_FOR_DALSALOR_PICKUP or DISPOSSESSION.</summary>
        public string Status { get; set; }
        public string ConsigneeName { get; set; }
        public string ShipperName { get; set; }
        public string ShelfLocation { get; set; }
        public string CarrierID { get; set; } = "DALSALOR";
        public string PackageType { get; set; }
        public bool AdultSignature { get; set; }
        public bool CommercialInvoice { get; set; }
        /// <summary>The MyChoice offer made at pickup while the consignee is not enrolled (1-3).</summary>
        public string MyChoiceEligibility { get; set; }
        public List<MoniesDue> MoniesDue { get; set; }
        /// <summary>Days from today; the last day the consignee may collect.</summary>
        public int CollectWithinDays { get; set; } = 7;
        [JsonIgnore] public long UpdateId { get; set; }
        [JsonIgnore] public DateTime? DroppedOff { get; set; }
    }

    public class Message
    {
        public string MsgId { get; set; }
        public string Subject { get; set; }
        public string Content { get; set; }
        public string Category { get; set; } = "01";
        public int ExpiresInDays { get; set; } = 7;
        public bool Read { get; set; }
        [JsonIgnore] public long UpdateId { get; set; }
        [JsonIgnore] public DateTime Created { get; set; } = DateTime.Now;
    }

    public class ShippingTicket
    {
        public string ShippingTicketID { get; set; }
        public List<string> TrackingNumbers { get; set; } = new List<string>();
        public double Amount { get; set; }
    }

    public class Eatn
    {
        public string Code { get; set; }
        public List<string> TrackingNumbers { get; set; } = new List<string>();
    }

    public class Rma
    {
        public string RmaID { get; set; }
        public string TrackingNumber { get; set; }
        public string CartonSortType { get; set; } = "01";
        public string ReturnCenterName { get; set; }
        /// <summary>The pre-label linked to the return when it was accepted.</summary>
        [JsonIgnore] public string AlternateTrackingNumber { get; set; }
        [JsonIgnore] public int? CartonID { get; set; }
        [JsonIgnore] public bool Scanned { get; set; }
    }

    public class Carton
    {
        public int CartonID { get; set; }
        public string CartonSortType { get; set; }
        public bool Closed { get; set; }
        public double Weight { get; set; }
    }
}
