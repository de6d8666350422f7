/*
 * Holds an opening-time filter as three strings: a day-of-week code, a from time and a to time.
 * Each sits behind a plain get and set property written as an unqualified XML element.
 */
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class OpenTimeCriteriaType
    {

        private string dayOfWeekCodeField;

        private string fromTimeField;

        private string toTimeField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DayOfWeekCode
        {
            get
            {
                return this.dayOfWeekCodeField;
            }
            set
            {
                this.dayOfWeekCodeField = value;
            }
        }

        /// <summary>
        /// From and to times are kept as text. Nothing here checks their format or that the from
        /// time comes before the to time, and each stays null until assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FromTime
        {
            get
            {
                return this.fromTimeField;
            }
            set
            {
                this.fromTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ToTime
        {
            get
            {
                return this.toTimeField;
            }
            set
            {
                this.toTimeField = value;
            }
        }
    }
}
