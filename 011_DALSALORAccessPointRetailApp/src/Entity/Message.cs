/*
 * Holds one message with its ID, subject, content, category, read flag, sender, timestamps, access
 * point, country and a sync flag.
 */
using System;

namespace DALSALOR.AccessPoint.RetailApp.Entity
{
   public class Message:BaseModel
    {
        public int MessageID { get; set; }
        public string Subject { get; set; }       
        public string Content { get; set; }
        public int CategoryCode { get; set; }
        /// <summary>
        /// An unset DateTime is DateTime.MinValue, so a missing expiry compares as already past.
        /// </summary>
        public DateTime MessageExpiryDate { get; set; }
        public bool isRead { get; set; }
        public string SentFromUserID { get; set; }
        public DateTime MessageCreatedDate
        {
            get;
            set;
        }
        public DateTime MessageLastUpdateDate { get; set; }
       
        public string MessageIdentifier { get; set; }
        public string AccessPointID { get; set; }
        public string CountryCode { get; set; }
        public bool SyncStatus { get; set; }
    }
}
