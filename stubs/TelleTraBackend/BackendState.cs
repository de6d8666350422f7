// Stand-in for the TelleTra backend's data stores (accounts, sessions, shipments, track history,
// address books, access point locations): kept in memory, loaded at start from seed.json (this
// folder). Every endpoint file reads and changes this state under its lock.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace TelleTraBackend
{
    public sealed class BackendState
    {
        public List<User> Users { get; set; } = new List<User>();
        public int MaximumPasswordFailures { get; set; } = 3;
        public List<Shipment> Shipments { get; set; } = new List<Shipment>();
        public List<Location> Locations { get; set; } = new List<Location>();
        public List<Place> Places { get; set; } = new List<Place>();

        /// <summary>The first place one of whose names the (upper-case) text holds; null for none.</summary>
        public Place PlaceIn(string text) => Places.FirstOrDefault(p => p.Names.Any(n => text.Contains(n)));
        public List<Promotion> Promotions { get; set; } = new List<Promotion>();
        public List<Contact> Contacts { get; set; } = new List<Contact>();
        public List<JsonElement> VirtualAssistantEligibleLocales { get; set; } = new List<JsonElement>();
        public JsonElement SocialMediaBlackList { get; set; }
        public List<string> MyChoiceCountries { get; set; } = new List<string>();

        /// <summary>MyChoice subcategory codes offered at a MyChoice country's addresses, and the seeded user's enrollment.</summary>
        public List<string> MyChoiceSubcategories { get; set; } = new List<string>();
        public MyChoiceEnrollment MyChoiceEnrollment { get; set; }

        /// <summary>Session token (login session or authentication token) to its user.</summary>
        public Dictionary<string, User> Sessions { get; } = new Dictionary<string, User>();

        /// <summary>The user of the latest session: the /rest calls carry no token, so they act for it.</summary>
        public User SignedIn { get; set; }

        /// <summary>DALSALORSession key/value store.</summary>
        public Dictionary<string, string> SessionData { get; } = new Dictionary<string, string>();

        public object Lock { get; } = new object();

        public static BackendState LoadSeed(string path = null)
        {
            string json;
            if (path != null)
                json = File.ReadAllText(path);
            else
                using (var reader = new StreamReader(typeof(BackendState).Assembly.GetManifestResourceStream("TelleTraBackend.seed.json")))
                    json = reader.ReadToEnd();
            return JsonSerializer.Deserialize<BackendState>(json, new JsonSerializerOptions { ReadCommentHandling = JsonCommentHandling.Skip });
        }

        public User FindUser(string userId) =>
            Users.FirstOrDefault(u => string.Equals(u.UserId, userId?.Trim(), StringComparison.OrdinalIgnoreCase));

        public Shipment FindShipment(string trackingNumber) =>
            Shipments.FirstOrDefault(s => string.Equals(s.TrackingNumber, trackingNumber?.Trim(), StringComparison.OrdinalIgnoreCase));

        /// <summary>A new session for the user: both tokens name it, and it becomes the signed-in user.</summary>
        public (string Authentication, string LoginSession) OpenSession(User user)
        {
            string authentication = "AT" + Guid.NewGuid().ToString("N");
            string loginSession = "LS" + Guid.NewGuid().ToString("N");
            Sessions[authentication] = user;
            Sessions[loginSession] = user;
            SignedIn = user;
            return (authentication, loginSession);
        }

        public User SessionUser(string token) =>
            token != null && Sessions.TryGetValue(token, out var user) ? user : null;
    }

    public sealed class User
    {
        public string UserId { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string PhoneExtension { get; set; }
        public string Country { get; set; }
        public bool MustAcceptTerms { get; set; }
        public bool PasswordExpired { get; set; }
        public bool Locked { get; set; }
        public bool FraudHold { get; set; }
        public bool Registered { get; set; } = true;
        public int PasswordFailures { get; set; }
        public string TemporaryPassword { get; set; }
        public List<Card> Cards { get; set; } = new List<Card>();
        public List<HistoryItem> TrackHistory { get; set; } = new List<HistoryItem>();
        public List<BookAddress> AddressBook { get; set; } = new List<BookAddress>();
        public string Name => (FirstName + " " + LastName).Trim();
    }

    public sealed class Card
    {
        public string Type { get; set; }
        public string LastDigits { get; set; }
        public string Expiration { get; set; }
        public string Name { get; set; }
        public bool Default { get; set; }
    }

    public sealed class HistoryItem
    {
        public string InquiryNumber { get; set; }
        public string InquiryNickname { get; set; }
        public string LastTrackedTimeStamp { get; set; }
    }

    public sealed class BookAddress
    {
        public string Tag { get; set; }
        public string Name { get; set; }
        public string AddressLine1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
    }

    public sealed class Place
    {
        public List<string> Names { get; set; } = new List<string>();
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public sealed class PostalAddress
    {
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
    }

    public sealed class TrackingEvent
    {
        public string Date { get; set; }
        public string Time { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        /// <summary>Activity type: M manifest, P pickup, I in transit, X exception, D delivered.</summary>
        public string Type { get; set; }
        public string StatusCode { get; set; }
        public string Description { get; set; }
    }

    public sealed class Shipment
    {
        public string TrackingNumber { get; set; }
        public string Service { get; set; }
        public string ShipperName { get; set; }
        public PostalAddress ShipFrom { get; set; }
        public PostalAddress ShipTo { get; set; }
        public string ScheduledDelivery { get; set; }
        public string SignedBy { get; set; }
        public string Weight { get; set; }
        public string AccessPointId { get; set; }
        public List<TrackingEvent> Events { get; set; } = new List<TrackingEvent>();
        /// <summary>Delivery change, instructions, window and alerts (DeliveryInterceptEndpoints.cs).</summary>
        public DeliveryChanges Changes { get; set; } = new DeliveryChanges();

        /// <summary>Newest event first, as the tracking answer lists them.</summary>
        public List<TrackingEvent> EventsNewestFirst =>
            Events.OrderByDescending(e => e.Date + e.Time, StringComparer.Ordinal).ToList();

        public TrackingEvent Latest => EventsNewestFirst.FirstOrDefault();

        public bool Delivered => Latest?.Type == "D";
    }

    public sealed class Location
    {
        public string LocationID { get; set; }
        public string Name { get; set; }
        /// <summary>Location type code (the locator's option type 01).</summary>
        public string Type { get; set; }
        public string AccessPointId { get; set; }
        public string AddressLine { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string Phone { get; set; }
        public string Hours { get; set; }
        public List<string> Services { get; set; } = new List<string>();
        /// <summary>Latest drop-off (HHmm) by deadline service code (001 ground, 002 air, 003 express, 004 standard).</summary>
        public Dictionary<string, string> DropOffDeadlines { get; set; } = new Dictionary<string, string>();
    }

    public sealed class Promotion
    {
        public string Shipper { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public string Link { get; set; }
    }

    public sealed class Contact
    {
        public string Country { get; set; }
        public string FraudPhoneNumber { get; set; }
        public List<ContactPhone> Phone { get; set; } = new List<ContactPhone>();
    }

    public sealed class ContactPhone
    {
        public string Number { get; set; }
        public string ChargeDescription { get; set; }
    }
}
