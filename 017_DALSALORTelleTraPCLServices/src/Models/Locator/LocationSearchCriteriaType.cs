/*
 * Collects the search criteria a LocatorRequest can carry: repeated search options, one enhanced
 * option, list size and radius limits, four separate search blocks and open-time criteria. The
 * type only holds data. It does not check that the blocks agree with each other or with the search
 * options; that is left to the service. Members left null are omitted from XmlSerializer output,
 * so a caller sets only the blocks it needs.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class LocationSearchCriteriaType
    {
        /// <summary>
        /// Several search options serialize as sibling SearchOption elements with no wrapper, and
        /// their order in the list is their order in the XML.
        /// </summary>
        private System.Collections.Generic.List<SearchOptionType> searchOptionField;

        private EnhancedSearchOptionType enhancedSearchOptionField;

        /// <summary>
        /// Both limits are strings, so a value such as "10" is sent as text. Parsing, units and
        /// valid ranges are left to the service.
        /// </summary>
        private string maximumListSizeField;

        private string searchRadiusField;

        private ServiceSearchType serviceSearchField;

        private WillCallSearchType willCallSearchField;

        private FreightWillCallSearchType freightWillCallSearchField;

        private AccessPointSearchType accessPointSearchField;

        private OpenTimeCriteriaType openTimeCriteriaField;

        [System.Xml.Serialization.XmlElementAttribute("SearchOption", Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<SearchOptionType> SearchOption
        {
            get
            {
                return this.searchOptionField;
            }
            set
            {
                this.searchOptionField = value;
            }
        }

        /// <summary>
        /// This is a single element, unlike SearchOption, so only one enhanced option fits in a set
        /// of criteria.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EnhancedSearchOptionType EnhancedSearchOption
        {
            get
            {
                return this.enhancedSearchOptionField;
            }
            set
            {
                this.enhancedSearchOptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MaximumListSize
        {
            get
            {
                return this.maximumListSizeField;
            }
            set
            {
                this.maximumListSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SearchRadius
        {
            get
            {
                return this.searchRadiusField;
            }
            set
            {
                this.searchRadiusField = value;
            }
        }

        /// <summary>
        /// ServiceSearch, WillCallSearch, FreightWillCallSearch and AccessPointSearch are
        /// independent properties. Nothing here stops a caller from setting more than one of them
        /// at a time.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceSearchType ServiceSearch
        {
            get
            {
                return this.serviceSearchField;
            }
            set
            {
                this.serviceSearchField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WillCallSearchType WillCallSearch
        {
            get
            {
                return this.willCallSearchField;
            }
            set
            {
                this.willCallSearchField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FreightWillCallSearchType FreightWillCallSearch
        {
            get
            {
                return this.freightWillCallSearchField;
            }
            set
            {
                this.freightWillCallSearchField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AccessPointSearchType AccessPointSearch
        {
            get
            {
                return this.accessPointSearchField;
            }
            set
            {
                this.accessPointSearchField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OpenTimeCriteriaType OpenTimeCriteria
        {
            get
            {
                return this.openTimeCriteriaField;
            }
            set
            {
                this.openTimeCriteriaField = value;
            }
        }
    }
}
