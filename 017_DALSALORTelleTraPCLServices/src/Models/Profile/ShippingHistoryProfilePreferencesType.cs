/*
 * Holds shipping-history display preferences: a range, an ordered list of header names, a
 * customized flag, and a sort column and order. The scalars are plain strings, while the header
 * list has its own XML layout and JSON converter.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using Newtonsoft.Json;

using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ShippingHistoryProfilePreferencesType
    {
        private string shippingHistoryRangeField;

        private List<string> shippingHistoryHeaderField;

        private string shippingHistoryCustomizedIndicatorField;

        /// <summary>
        /// Column and order are separate strings, with no check that the column is one of the
        /// headers or that the order is a known value.
        /// </summary>
        private string shippingHistorySortColumnField;

        private string shippingHistorySortOrderField;

        public string ShippingHistoryRange
        {
            get
            {
                return this.shippingHistoryRangeField;
            }
            set
            {
                this.shippingHistoryRangeField = value;
            }
        }

        /// <summary>
        /// XmlArrayItem keeps the list inside a ShippingHistoryHeader wrapper element with each
        /// entry written as ShippingHistoryHeaderEntry, and IsNullable = false means entries are
        /// not written with xsi:nil. Json.NET hands the list to JsonWebServiceResponseConvert
        /// instead of its default handling.
        /// </summary>
        [XmlArrayItem("ShippingHistoryHeaderEntry", IsNullable = false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> ShippingHistoryHeader
        {
            get
            {
                return this.shippingHistoryHeaderField;
            }
            set
            {
                this.shippingHistoryHeaderField = value;
            }
        }

        public string ShippingHistoryCustomizedIndicator
        {
            get
            {
                return this.shippingHistoryCustomizedIndicatorField;
            }
            set
            {
                this.shippingHistoryCustomizedIndicatorField = value;
            }
        }

        public string ShippingHistorySortColumn
        {
            get
            {
                return this.shippingHistorySortColumnField;
            }
            set
            {
                this.shippingHistorySortColumnField = value;
            }
        }

        public string ShippingHistorySortOrder
        {
            get
            {
                return this.shippingHistorySortOrderField;
            }
            set
            {
                this.shippingHistorySortOrderField = value;
            }
        }
    }
}
