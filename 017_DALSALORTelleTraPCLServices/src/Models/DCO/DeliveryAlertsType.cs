/*
 * Describes one delivery alert with seven string values: AlertType and MediaType codes, the
 * DeliveryAddressValue it goes to, eligibility and removal indicators, a send-to name and a
 * language preference. DeliveryAlertResponseType searches lists of these by AlertType and
 * MediaType and reads DeliveryAddressValue when it builds destinations. Clone returns a new
 * instance built from the current values.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class DeliveryAlertsType
    {
        private string alertTypeField;

        private string mediaTypeField;

        /// <summary>
        /// Starts as string.Empty rather than null, so the Trim calls in
        /// DeliveryAlertResponseType.generateAlertsList work on alerts whose value was never
        /// assigned; a null assigned explicitly still reaches them.
        /// </summary>
        private string deliveryAddressValueField = string.Empty;

        private string alertEligibilityField;

        private string removeAlertIndicatorField;

        private string sendToNameField;

        private string languagePreferenceField;

        public string AlertType
        {
            get
            {
                return this.alertTypeField;
            }
            set
            {
                this.alertTypeField = value;
            }
        }

        public string MediaType
        {
            get
            {
                return this.mediaTypeField;
            }
            set
            {
                this.mediaTypeField = value;
            }
        }

        public string DeliveryAddressValue
        {
            get
            {
                return this.deliveryAddressValueField;
            }
            set
            {
                this.deliveryAddressValueField = value;
            }
        }

        public string AlertEligibility
        {
            get
            {
                return this.alertEligibilityField;
            }
            set
            {
                this.alertEligibilityField = value;
            }
        }

        public string RemoveAlertIndicator
        {
            get {
                return removeAlertIndicatorField;
            }
            set {
                removeAlertIndicatorField = value;
            }
        }

        public string SendToName
        {
            get {
                return sendToNameField;
            }
            set {
                sendToNameField = value;
            }
        }

        public string LanguagePreference
        {
            get {
                return languagePreferenceField;
            }
            set {
                languagePreferenceField = value;
            }
        }

        /// <summary>
        /// Copies AlertType, MediaType, DeliveryAddressValue, RemoveAlertIndicator, SendToName and
        /// LanguagePreference. Because these are strings, changing the clone never alters the
        /// source.
        /// </summary>
        public DeliveryAlertsType Clone()
        {
            DeliveryAlertsType alertsType = new DeliveryAlertsType()
            {
                AlertType = this.AlertType,
                MediaType = this.MediaType,
                DeliveryAddressValue = this.DeliveryAddressValue,
                RemoveAlertIndicator = this.RemoveAlertIndicator,
                SendToName = this.SendToName,
                LanguagePreference = this.LanguagePreference
            };

            return alertsType;
        }
    }
}
