/*
 * Holds the content of a shipper promotion and derives display flags and texts from it. The
 * fourteen text properties are plain storage. The computed properties read them again on every get
 * and treat null, empty and whitespace-only text alike as blank. DoesHavePromoBanner chooses
 * between two layouts and DoesHavePromoNonBanner is its exact opposite. The text properties join
 * title with price and description with call to action.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.PromotionContent
{
    public class ShipperPromotion : ModelBase
    {
        public string ShipperLogo { get { return shipperLogo; } set { shipperLogo = value; } }
        public string ShipperLogoURL { get { return shipperLogoURL; } set { shipperLogoURL = value; } }
        public string ShipperName { get { return shipperName; } set { shipperName = value; } }
        public string ShipperURL { get { return shipperURL; } set { shipperURL = value; } }
        public string AccountNumber { get { return accountNumber; } set { accountNumber = value; } }
        public string CallToAction { get { return callToAction; } set { callToAction = value; } }
        public string Description { get { return description; } set { description = value; } }
        public string Label { get { return label; } set { label = value; } }
        public string Price { get { return price; } set { price = value; } }
        public string ProductImage { get { return productImage; } set { productImage = value; } }
        public string PromoId { get { return promoId; } set { promoId = value; } }
        public string PromoPage { get { return promoPage; } set { promoPage = value; } }
        public string Title { get { return title; } set { title = value; } }
        public string TrackingNumber { get { return trackingNumber; } set { trackingNumber = value; } }

        private string shipperLogo;
        private string shipperName;
        private string shipperURL;
        private string accountNumber;
        private string callToAction;
        private string description;
        private string label;
        private string price;
        private string productImage;
        private string promoId;
        private string promoPage;
        private string title;
        private string trackingNumber;
        private string shipperLogoURL;

        /// <summary>
        /// With a non-blank Title, a banner needs ProductImage and none of ShipperLogo,
        /// Description, CallToAction or Price. With a blank Title, any non-blank ShipperLogo is
        /// enough. Example: Title "Sale" with only ProductImage set gives true, and adding Price
        /// "9.99" turns it false.
        /// </summary>
        public bool DoesHavePromoBanner
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(Title))
                {
                    if (string.IsNullOrWhiteSpace(ShipperLogo) && string.IsNullOrWhiteSpace(Description) && string.IsNullOrWhiteSpace(CallToAction) && string.IsNullOrWhiteSpace(Price) && !string.IsNullOrWhiteSpace(ProductImage))
                        return true;
                    return false;
                }
                else
                {
                    return !string.IsNullOrWhiteSpace(ShipperLogo);
                }
            }
        }

        /// <summary>
        /// Always the negation of DoesHavePromoBanner, so each promotion, even one with every field
        /// blank, falls into exactly one of the two cases.
        /// </summary>
        public bool DoesHavePromoNonBanner
        {
            get
            {
                return !DoesHavePromoBanner;
            }
        }

        /// <summary>
        /// True when Title and ShipperLogo are both non-blank. In that case DoesHavePromoBanner is
        /// false, so a company logo only comes with the non-banner layout.
        /// </summary>
        public bool DoesHaveCompanyLogo
        {
            get
            {
                return !string.IsNullOrWhiteSpace(Title) && !string.IsNullOrWhiteSpace(ShipperLogo);
            }
        }

        /// <summary>
        /// Joins Title and Price with one space when both are non-blank, uses whichever one is
        /// non-blank otherwise, and returns an empty string when neither is. Values are not
        /// trimmed. Example: Title "Boxes" and Price "4.99" give "Boxes 4.99", and a blank Title
        /// gives "4.99".
        /// </summary>
        public string PromoPrimaryText
        {
            get
            {
                string value;
                if (!string.IsNullOrWhiteSpace(Title) || !string.IsNullOrWhiteSpace(Price))
                    if (!string.IsNullOrWhiteSpace(Title) && !string.IsNullOrWhiteSpace(Price))
                        value = $"{Title} {Price}";
                    else if (!string.IsNullOrWhiteSpace(Title))
                        value = $"{Title}";
                    else if (!string.IsNullOrWhiteSpace(Price))
                        value = $"{Price}";
                    else
                        value = string.Empty;
                else
                    value = string.Empty;
                return value;
            }
        }

        /// <summary>
        /// Built like PromoPrimaryText from Description and CallToAction, so "Ships free" with
        /// "Order now" gives "Ships free Order now".
        /// </summary>
        public string PromoSecondaryText
        {
            get
            {
                string value;
                if (!string.IsNullOrWhiteSpace(Description) || !string.IsNullOrWhiteSpace(CallToAction))
                    if (!string.IsNullOrWhiteSpace(Description) && !string.IsNullOrWhiteSpace(CallToAction))
                        value = $"{Description} {CallToAction}";
                    else if (!string.IsNullOrWhiteSpace(Description))
                        value = $"{Description}";
                    else if (!string.IsNullOrWhiteSpace(CallToAction))
                        value = $"{CallToAction}";
                    else
                        value = string.Empty;
                else
                    value = string.Empty;
                return value;
            }
        }

        /// <summary>
        /// True exactly when Title or Price is non-blank, because the joined text then contains
        /// that non-blank part.
        /// </summary>
        public bool DoesHavePrimaryText
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this.PromoPrimaryText);
            }
        }

        /// <summary>
        /// Likewise true exactly when Description or CallToAction is non-blank.
        /// </summary>
        public bool DoesHaveSecondaryText
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this.PromoSecondaryText);
            }
        }
    }
}
