/*
 * Holds the values of a delivery planner request: client id, request text, a DatesType date range,
 * locale, a maximum shipment count and an address token, each behind a plain get/set property.
 * Each backing field carries a Field suffix that its property drops. No value is checked or
 * defaulted, so every property reads null until it is set.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class RequestDataType
    {
        private string clientIdField;

        private string deliveryPlannerRequestField;

        /// <summary>
        /// The getter returns whatever was last assigned, or null if nothing was assigned. The
        /// class never inspects the range itself.
        /// </summary>
        private DatesType dateRangeField;

        private string localeField;

        /// <summary>
        /// Kept as text, so a limit such as "25" reaches callers as a string and is neither parsed
        /// nor bounded here.
        /// </summary>
        private string maxNumberShipmentsField;

        /// <summary>
        /// Passed through as an opaque string. The class never reads or changes it.
        /// </summary>
        private string addressTokenField;

        public string ClientId
        {
            get
            {
                return this.clientIdField;
            }
            set
            {
                this.clientIdField = value;
            }
        }

        public string DeliveryPlannerRequest
        {
            get
            {
                return this.deliveryPlannerRequestField;
            }
            set
            {
                this.deliveryPlannerRequestField = value;
            }
        }

        public DatesType DateRange
        {
            get
            {
                return this.dateRangeField;
            }
            set
            {
                this.dateRangeField = value;
            }
        }

        public string Locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }

        public string MaxNumberShipments
        {
            get
            {
                return this.maxNumberShipmentsField;
            }
            set
            {
                this.maxNumberShipmentsField = value;
            }
        }

        public string AddressToken
        {
            get
            {
                return this.addressTokenField;
            }
            set
            {
                this.addressTokenField = value;
            }
        }
    }
}
