/*
 * Stores one tracking number through SQLite with an auto-incremented ID, and also serves as a
 * bindable display item. Only the nickname-layout flag notifies through ModelBase's
 * OnPropertyChanged. DisplayTrackInfo prefers the nickname over the number, and ToString renders
 * the fields as a JSON-like string.
 */
using Newtonsoft.Json;
using System;
using SQLite;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using System.Text;

namespace DALSALOR.TelleTra.PCL.Services.Models.Database
{
    [Table("Tracking_Number_Table")]
    public class TrackingItem : ModelBase
    {
        private bool _isTrackingNumberNickNameLayoutVisible;
        /// <summary>
        /// Starts true, so a new item counts as a tracking item until it is set otherwise; changing
        /// it raises no notification.
        /// </summary>
        private bool _isTrackingItem = true;

        public TrackingItem()
        {
        }

        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string TrackingNumber { get; set; }
        public string StatusDescription { get; set; }
        public string DeliveryStatus { get; set; }
        public string NickName { get; set; }
        public string DeliveryStatusCode { get; set; }
        public string CurrentStatus { get; set; }
        public DateTime TimeStamp { get; set; }

        public bool IsTrackingItem { get{ return _isTrackingItem; } set{ _isTrackingItem = value; } }
        public bool IsTrackingNumberNickNameLayoutVisible
        {
            get { return _isTrackingNumberNickNameLayoutVisible; }
            set
            {
                // Notifies only on an actual change, so setting the same value again stays silent.
                if (value != _isTrackingNumberNickNameLayoutVisible)
                {
                    _isTrackingNumberNickNameLayoutVisible = value;
                    OnPropertyChanged("IsTrackingNumberNickNameLayoutVisible");
                }
            }
        }

        public string DisplayTrackInfo
        {
            get
            {
                // A whitespace-only nickname such as "  " falls back to TrackingNumber.
                if (!string.IsNullOrWhiteSpace(NickName))
                    return NickName;
                else
                    return TrackingNumber;
            }
        }

        public bool IsEmpty()
        {
            // Compares against "" exactly, so fields left null make this return false; ID and
            // TimeStamp are not checked.
            return TrackingNumber == "" && StatusDescription == "" && NickName == "" && DeliveryStatus == "" && DeliveryStatusCode == "" && CurrentStatus == "";
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Values are inserted as they are, and TimeStamp uses the current culture's default
            // format.
            sb.Append("\"TrackingItem\": {");
            sb.Append("\"ID\":\"" + ID.ToString() + "\",");
            sb.Append("\"TrackingNumber\":\"" + TrackingNumber + "\",");
            sb.Append("\"StatusDescription\":\"" + StatusDescription + "\",");
            sb.Append("\"DeliveryStatusCode\":\"" + DeliveryStatusCode + "\",");
            sb.Append("\"DeliveryStatus\":\"" + DeliveryStatus + "\",");
            sb.Append("\"NickName\":\"" + NickName + "\",");
            sb.Append("\"CurrentStatus\":\"" + CurrentStatus + "\",");
            sb.Append("\"TimeStamp\":\"" + TimeStamp.ToString() + "\",");
            sb.Append("}");
            return sb.ToString();
        }
    }
}
