/*
 * Search parameter model made of three strings: the field to search, the search type and the
 * value. No defaults or validation are applied, so each property starts null and holds whatever is
 * assigned. The properties carry no JSON or XML attributes.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class SearchParameterType
    {
        public string SearchField
        {
            get { return this.searchFieldField; }

            set { this.searchFieldField = value; }
        }

        public string SearchType
        {
            get { return this.searchTypeField; }

            set { this.searchTypeField = value; }
        }

        public string SearchValue
        {
            get { return this.searchValueField; }

            set { this.searchValueField = value; }
        }

        #region Fields

        private string searchFieldField;

        private string searchTypeField;

        private string searchValueField;

        #endregion Fields
    }
}
