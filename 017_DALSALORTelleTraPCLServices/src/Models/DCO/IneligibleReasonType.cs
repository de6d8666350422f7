/*
 * Describes an ineligibility through three strings: a source, a code and a description. Each
 * property only reads or writes its backing field, so the code and description are not kept in
 * step; either can be set or null regardless of the other.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class IneligibleReasonType
    {
        private string sourceField;

        private string ineligibleCodeField;

        private string ineligibleDescriptionField;

        public string Source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
            }
        }

        public string IneligibleCode
        {
            get
            {
                return this.ineligibleCodeField;
            }
            set
            {
                this.ineligibleCodeField = value;
            }
        }

        public string IneligibleDescription
        {
            get
            {
                return this.ineligibleDescriptionField;
            }
            set
            {
                this.ineligibleDescriptionField = value;
            }
        }
    }
}
