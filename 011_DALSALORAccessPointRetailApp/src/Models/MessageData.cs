/*
 * Carries one message as plain properties: identifiers, subject and body, category, read flag,
 * sender, timestamps, owning access point and country, and a sync flag.
 */
using System;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
  public  class MessageData
    {
        public int MessageId { get; set; }
        public string MessageIdentifier { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public int CategoryCode { get; set; }
        public DateTime? MessageExpiryDate { get; set; }
        public bool IsRead { get; set; }
        public string SentFromUserId { get; set; }
        public DateTime? MessageCreatedDate { get; set; }
        public DateTime? MessageLastUpdateDate { get; set; }
        public string AccessPointId { get; set; }

        public string CountryCode { get; set; }

        public bool SyncStatus { get; set; }
    }
}
