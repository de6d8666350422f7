/*
 * View model for one card in a home page list. It holds a card type, the tracking item or shipment
 * behind the card, and the strings and flags a card layout binds to. Every property follows one
 * pattern: the setter stores the value in its backing field and then calls OnPropertyChanged with
 * nameof the property, so any listener learns of each change. Setters do not compare old and new
 * values, so assigning the same value still raises a notification. Nothing here derives one
 * property from another, so callers set each related value separately.
 */
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Database;

namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class HomePageCardData : ModelBase
    {
        /// <summary>
        /// The setters keep each notification in step with the stored value. Writing a backing
        /// field directly would change the card without raising any notification.
        /// </summary>
        private HomePageCardType cardType;
        private TrackingItem trackingItem;
        private MCShipment shipment;
        private string trackingNumber;
        private bool isMoreOptionsStackvisible = false;
        /// <summary>
        /// Starts as the localized more_options resource string, which is read once when the card
        /// is constructed. A later language change does not update it unless ShowMoreOptionsText is
        /// set again.
        /// </summary>
        private string showMoreOptionsText = AppStringResources.more_options;
        private bool _isNicknameEntryVisible;
        /// <summary>
        /// Starts as an empty string, so TrackingNumberDescription reads as empty rather than null
        /// before it is set.
        /// </summary>
        private string _trackingNumberDescription = string.Empty;
        private bool _isHidden = false;
        private string cardStatusDescription;
        private string cardStatusCode;
        private string shipper;
        private string deliveryDateDescription;
        private string deliveryDate;
        private string deliveryTimeDescription;
        private string deliveryTime;
        private string returnDateDescritption;
        private string returnDate;
        private string pickupDate;
        private MyChoiceOptionCardNavigationType mychoiceOption;
        private bool deliveryAlertsEligible;
        private string enrollmentDescription;
        private string shipToAddress;
        private string appReturnsURL;
        private bool hasShowHidePackageOption;

        public string TrackingNumber
        {
            get
            {
                return trackingNumber;
            }
            set
            {
                trackingNumber = value;
                // nameof ties the notified name to the property, so renaming the property renames
                // the notification with it. A hard-coded string would silently stop matching.
                OnPropertyChanged(nameof(TrackingNumber));
            }
        }

        public string ShipToAddress
        {
            get
            {
                return shipToAddress;
            }
            set
            {
                shipToAddress = value;
                OnPropertyChanged(nameof(ShipToAddress));
            }
        }

        public string EnrollmentDescription
        {
            get
            {
                return enrollmentDescription;
            }
            set
            {
                enrollmentDescription = value;
                OnPropertyChanged(nameof(EnrollmentDescription));
            }
        }

        /// <summary>
        /// Holds the flag only, and nothing here checks it against Shipment or TrackingItem.
        /// </summary>
        public bool DeliveryAlertsEligible
        {
            get
            {
                return deliveryAlertsEligible;
            }
            set
            {
                deliveryAlertsEligible = value;
                OnPropertyChanged(nameof(DeliveryAlertsEligible));
            }
        }
        public MyChoiceOptionCardNavigationType MyChoiceOption
        {
            get
            {
                return mychoiceOption;
            }
            set
            {
                mychoiceOption = value;
                OnPropertyChanged(nameof(MyChoiceOption));
            }
        }
        /// <summary>
        /// Date and description pairs, such as DeliveryDate and DeliveryDateDescription, are
        /// separate strings with separate notifications. Updating one leaves the other as it was.
        /// </summary>
        public string DeliveryDate
        {
            get
            {
                return deliveryDate;
            }
            set
            {
                deliveryDate = value;
                OnPropertyChanged(nameof(DeliveryDate));
            }
        }
        public string DeliveryDateDescription
        {
            get
            {
                return deliveryDateDescription;
            }
            set
            {
                deliveryDateDescription = value;
                OnPropertyChanged(nameof(DeliveryDateDescription));
            }
        }
        /// <summary>
        /// Backed by returnDateDescritption. The notification still uses the property name
        /// ReturnDateDescription, which is the name bindings see.
        /// </summary>
        public string ReturnDateDescription
        {
            get
            {
                return returnDateDescritption;
            }
            set
            {
                returnDateDescritption = value;
                OnPropertyChanged(nameof(ReturnDateDescription));
            }
        }
        public string ReturnDate
        {
            get
            {
                return returnDate;
            }
            set
            {
                returnDate = value;
                OnPropertyChanged(nameof(ReturnDate));
            }
        }
        public string PickupDate
        {
            get
            {
                return pickupDate;
            }
            set
            {
                pickupDate = value;
                OnPropertyChanged(nameof(PickupDate));
            }
        }
        public string DeliveryTimeDescription
        {
            get
            {
                return deliveryTimeDescription;
            }
            set
            {
                deliveryTimeDescription = value;
                OnPropertyChanged(nameof(DeliveryTimeDescription));
            }
        }
        public string DeliveryTime
        {
            get
            {
                return deliveryTime;
            }
            set
            {
                deliveryTime = value;
                OnPropertyChanged(nameof(DeliveryTime));
            }
        }
        public string Shipper
        {
            get
            {
                return shipper;
            }
            set
            {
                shipper = value;
                OnPropertyChanged(nameof(Shipper));
            }
        }
        /// <summary>
        /// Notifies under the property's own spelling, CardStatusDiscription, so bindings must use
        /// that name. It is backed by cardStatusDescription.
        /// </summary>
        public string CardStatusDiscription
        {
            get
            {
                return cardStatusDescription;
            }
            set
            {
                cardStatusDescription = value;
                OnPropertyChanged(nameof(CardStatusDiscription));
            }
        }
        public string CardStatusCode
        {
            get
            {
                return cardStatusCode;
            }
            set
            {
                cardStatusCode = value;
                OnPropertyChanged(nameof(CardStatusCode));
            }
        }

        /// <summary>
        /// Raises only its own notification. No other property changes when it flips.
        /// </summary>
        public bool IsNicknameEntryVisible
        {
            get
            {
                return _isNicknameEntryVisible;
            }
            set
            {
                _isNicknameEntryVisible = value;
                OnPropertyChanged(nameof(IsNicknameEntryVisible));
            }
        }

        public string TrackingNumberDescription
        {
            get
            {
                return _trackingNumberDescription;
            }
            set
            {
                _trackingNumberDescription = value;
                OnPropertyChanged(nameof(TrackingNumberDescription));
            }
        }
        /// <summary>
        /// Holds the flag only. Nothing in this class filters hidden cards, so whatever lists or
        /// shows the cards has to act on it.
        /// </summary>
        public bool IsHidden
        {
            get
            {
                return _isHidden;
            }
            set
            {
                _isHidden = value;
                OnPropertyChanged(nameof(IsHidden));
            }
        }


        /// <summary>
        /// Changing CardType raises only its own notification. The date, status and option
        /// properties keep their old values, so a caller that switches the type has to reset them
        /// as well.
        /// </summary>
        public HomePageCardType CardType
        {
            get
            {
                return cardType;
            }
            set
            {
                cardType = value;
                OnPropertyChanged(nameof(CardType));
            }
        }

        /// <summary>
        /// TrackingItem and Shipment are independent references. Setting one does not clear or
        /// update the other, nor TrackingNumber.
        /// </summary>
        public TrackingItem TrackingItem
        {
            get
            {
                return trackingItem;
            }
            set
            {
                trackingItem = value;
                OnPropertyChanged(nameof(TrackingItem));
            }
        }

        public MCShipment Shipment
        {
            get
            {
                return shipment;
            }
            set
            {
                shipment = value;
                OnPropertyChanged(nameof(Shipment));
            }
        }

        /// <summary>
        /// Starts false. Keeping this flag and ShowMoreOptionsText in step is left to the caller,
        /// since neither setter touches the other.
        /// </summary>
        public bool IsMoreOptionsStackvisible
        {
            get
            {
                return isMoreOptionsStackvisible;
            }
            set
            {
                isMoreOptionsStackvisible = value;
                OnPropertyChanged(nameof(IsMoreOptionsStackvisible));
            }
        }

        public string ShowMoreOptionsText
        {
            get { return showMoreOptionsText; }
            set
            {
                showMoreOptionsText = value;
                OnPropertyChanged(nameof(ShowMoreOptionsText));
            }
        }

        /// <summary>
        /// Stored as given, with no URL validation. It may be null until set.
        /// </summary>
        public string AppReturnsURL
        {
            get
            {
                return appReturnsURL;
            }
            set
            {
                appReturnsURL = value;
                OnPropertyChanged(nameof(AppReturnsURL));
            }
        }

        /// <summary>
        /// Independent of IsHidden: setting it changes neither the hidden flag nor any other
        /// property.
        /// </summary>
        public bool HasShowHidePackageOption
        {
            get
            {
                return hasShowHidePackageOption;
            }
            set
            {
                hasShowHidePackageOption = value;
                OnPropertyChanged(nameof(HasShowHidePackageOption));
            }
        }
    }
}
