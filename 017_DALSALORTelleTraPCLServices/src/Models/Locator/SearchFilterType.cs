/*
 * Collects four search filter settings for locator requests: a DCR indicator, a shipping
 * availability indicator, a shipper preparation delay and a click-and-collect sort-with-distance
 * setting. Each is a string written as an unqualified XML element.
 */
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class SearchFilterType
    {

        private string dCRIndicatorField;

        private string shippingAvailabilityIndicatorField;

        private string shipperPreparationDelayField;

        private string clickAndCollectSortWithDistanceField;
        /// <summary>
        /// Indicator values are plain strings. This type does not restrict them to a set of codes
        /// or treat null and empty as the same, and a value stays null until a setter assigns one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DCRIndicator
        {
            get
            {
                return this.dCRIndicatorField;
            }
            set
            {
                this.dCRIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ShippingAvailabilityIndicator
        {
            get
            {
                return this.shippingAvailabilityIndicatorField;
            }
            set
            {
                this.shippingAvailabilityIndicatorField = value;
            }
        }

        /// <summary>
        /// The delay is text, not a number or a time span. A value such as "2" passes through
        /// unchanged, and nothing checks its unit or range.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ShipperPreparationDelay
        {
            get
            {
                return this.shipperPreparationDelayField;
            }
            set
            {
                this.shipperPreparationDelayField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ClickAndCollectSortWithDistance
        {
            get
            {
                return this.clickAndCollectSortWithDistanceField;
            }
            set
            {
                this.clickAndCollectSortWithDistanceField = value;
            }
        }
    }
}
