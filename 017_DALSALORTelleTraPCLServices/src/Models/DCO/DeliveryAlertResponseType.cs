/*
 * Collects the delivery alerts of a response and answers lookups over them; the value-object and
 * phone lists are plain properties. The four lookup methods match AlertType, and in two of them
 * MediaType as well, using ordinal case-insensitive comparison. The single-result forms return the
 * first match or null, and the list forms return a new list that is empty, never null, when
 * nothing matches. generateAlertsList walks the alert list once, compares MediaType
 * case-sensitively, and turns selected alerts into AlertDestinationObject entries.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class DeliveryAlertResponseType
    {
        private System.Collections.Generic.List<DeliveryAlertsType> deliveryAlertType;

        private System.Collections.Generic.List<ValueObjectType> delAlertsValObjType;

        private System.Collections.Generic.List<string> delAlersPhoneList;

        public List<DeliveryAlertsType> DeliveryAlertsType
        {
            get
            {
                return deliveryAlertType;
            }

            set
            {
                deliveryAlertType = value;
            }
        }

        public List<ValueObjectType> DeliveryAlertsValueObject
        {
            get
            {
                return delAlertsValObjType;
            }

            set
            {
                delAlertsValObjType = value;
            }
        }

        public List<string> DeliveryAlertsPhoneList
        {
            get
            {
                return delAlersPhoneList;
            }

            set
            {
                delAlersPhoneList = value;
            }
        }

        /// <summary>
        /// Stops at the first match, so among duplicates the earlier entry wins. A null type
        /// matches only an alert whose AlertType is also null, because string.Equals treats two
        /// nulls as equal.
        /// </summary>
        public DeliveryAlertsType getDeliveryAlertByType(string type)
        {
            DeliveryAlertsType ret = null;
            if (deliveryAlertType != null && deliveryAlertType.Count > 0)
            {
                foreach (DeliveryAlertsType alert in deliveryAlertType)
                {
                    if (string.Equals(alert.AlertType, type, StringComparison.OrdinalIgnoreCase))
                    {
                        ret = alert;
                        break;
                    }
                }
            }
            return ret;
        }

        public List<DeliveryAlertsType> getListofDeliveryAlertsByType(string type)
        {
            List<DeliveryAlertsType> ret = new List<DeliveryAlertsType>();
            if (deliveryAlertType != null && deliveryAlertType.Count > 0)
            {
                foreach (DeliveryAlertsType alert in deliveryAlertType)
                {
                    if (string.Equals(alert.AlertType, type, StringComparison.OrdinalIgnoreCase))
                    {
                        ret.Add(alert);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Both conditions must hold, so an alert with a matching type but a different MediaType is
        /// left out.
        /// </summary>
        public List<DeliveryAlertsType> getListofDeliveryAlertsByTypeAndMedia(string type, string media)
        {
            List<DeliveryAlertsType> ret = new List<DeliveryAlertsType>();
            if (deliveryAlertType != null && deliveryAlertType.Count > 0)
            {
                foreach (DeliveryAlertsType alert in deliveryAlertType)
                {
                    if (string.Equals(alert.AlertType, type, StringComparison.OrdinalIgnoreCase) &&
                        string.Equals(alert.MediaType, media, StringComparison.OrdinalIgnoreCase))
                    {
                        ret.Add(alert);
                    }
                }
            }
            return ret;
        }

        public DeliveryAlertsType getDeliveryAlertByTypeAndMedia(string type, string media)
        {
            DeliveryAlertsType ret = null;
            if (deliveryAlertType != null && deliveryAlertType.Count > 0)
            {
                foreach (DeliveryAlertsType alert in deliveryAlertType)
                {
                    if (string.Equals(alert.AlertType, type, StringComparison.OrdinalIgnoreCase) &&
                        string.Equals(alert.MediaType, media, StringComparison.OrdinalIgnoreCase))
                    {
                        ret = alert;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns up to five distinct trimmed values from alerts with MediaType "04", each as an
        /// AlertDestinationObject tagged "04", plus values from alerts with MediaType "12", in the
        /// order they appear in the list.
        /// </summary>
        public List<AlertDestinationObject> generateAlertsList()
        {
            List<string> emailAddressList = new List<string>();
            string sendToName = "";
            // If DeliveryAlertsType is null, the loop below scans it as an empty list and this
            // list comes back empty.
            List<AlertDestinationObject> alertObjects = new List<AlertDestinationObject>();

            // generate list of strings for Email addresses and name to send text
            foreach (var alert in DeliveryAlertsType ?? new List<DeliveryAlertsType>())
            {
                // Null alerts and alerts with no MediaType are skipped, and Equals here is
                // case-sensitive, unlike in the lookup methods.
                if (alert?.MediaType != null)
                {
                    // first add the 5 max emails
                    if (alert.MediaType.Equals("04") && emailAddressList.Count < 5)
                    {
                        // Duplicates are found after trimming, using case-sensitive Contains: "
                        // abc" and "abc " count once, while "ABC" counts again.
                        // DeliveryAddressValue starts as string.Empty, so a value that was never
                        // set trims to an empty entry.
                        if (!emailAddressList.Contains(alert.DeliveryAddressValue.Trim()))
                        {
                            emailAddressList.Add(alert.DeliveryAddressValue.Trim());
                            alertObjects.Add(new AlertDestinationObject("04", alert.DeliveryAddressValue.Trim()));
                        }
                    } else if (alert.MediaType.Equals("12") && string.IsNullOrWhiteSpace(sendToName))
                    {
                        // Runs only while sendToName is blank. A blank "12" value still adds an
                        // entry but leaves the slot open, so a later "12" alert adds a second one.
                        // Once a non-blank value is held, further "12" alerts are ignored.
                        sendToName = alert.DeliveryAddressValue.Trim();
                        alertObjects.Add(new AlertDestinationObject("12", alert.DeliveryAddressValue.Trim()));
                    }
                }
                
                // Ends the scan once five "04" values and a non-blank "12" value are held;
                // otherwise every alert is visited.
                if (emailAddressList.Count == 5 && !string.IsNullOrWhiteSpace(sendToName))
                {
                    // no need to continue 
                    break;
                }
            }

            return alertObjects;
        }
    }
}
