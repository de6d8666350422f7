/*
 * Wraps a single indicator string, stored and returned unchanged and serialized by default under
 * the property name D2rR2rIndicator.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class PackageNumberType
    {
        private string d2rR2rIndicatorField;

        public string D2rR2rIndicator
        {
            get
            {
                return this.d2rR2rIndicatorField;
            }
            set
            {
                this.d2rR2rIndicatorField = value;
            }
        }
    }
}
#pragma warning restore 1591
