/*
 * Holds default reference settings: a value and type for each of two reference slots, required
 * flags for both, an encode flag for the first only, and one propagate flag. All eight members are
 * strings stored as given, with no parsing or checks, so indicator values keep whatever text the
 * reply sends.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ReferencesValuesProfilePreferencesType
    {
        private string reference1ValueField;

        private string reference1TypeField;

        private string encodeForwardReference1IndicatorField;

        private string reference1RequiredIndicatorField;

        private string reference2ValueField;

        private string reference2TypeField;

        private string reference2RequiredIndicatorField;

        private string propagateReferenceNumberIndicatorField;

        /// <summary>
        /// Reference1Value and Reference1Type are separate strings; nothing here ties a value to
        /// its type, so setting one leaves the other unchanged.
        /// </summary>
        public string Reference1Value
        {
            get
            {
                return this.reference1ValueField;
            }
            set
            {
                this.reference1ValueField = value;
            }
        }

        public string Reference1Type
        {
            get
            {
                return this.reference1TypeField;
            }
            set
            {
                this.reference1TypeField = value;
            }
        }

        /// <summary>
        /// Only the first reference has an encode indicator; there is no matching member for the
        /// second.
        /// </summary>
        public string EncodeForwardReference1Indicator
        {
            get
            {
                return this.encodeForwardReference1IndicatorField;
            }
            set
            {
                this.encodeForwardReference1IndicatorField = value;
            }
        }

        public string Reference1RequiredIndicator
        {
            get
            {
                return this.reference1RequiredIndicatorField;
            }
            set
            {
                this.reference1RequiredIndicatorField = value;
            }
        }

        public string Reference2Value
        {
            get
            {
                return this.reference2ValueField;
            }
            set
            {
                this.reference2ValueField = value;
            }
        }

        public string Reference2Type
        {
            get
            {
                return this.reference2TypeField;
            }
            set
            {
                this.reference2TypeField = value;
            }
        }

        public string Reference2RequiredIndicator
        {
            get
            {
                return this.reference2RequiredIndicatorField;
            }
            set
            {
                this.reference2RequiredIndicatorField = value;
            }
        }

        /// <summary>
        /// Not tied to a numbered slot by name; like the other indicators it stays null unless set
        /// or read, and XmlSerializer omits null strings.
        /// </summary>
        public string PropagateReferenceNumberIndicator
        {
            get
            {
                return this.propagateReferenceNumberIndicatorField;
            }
            set
            {
                this.propagateReferenceNumberIndicatorField = value;
            }
        }
    }
}
