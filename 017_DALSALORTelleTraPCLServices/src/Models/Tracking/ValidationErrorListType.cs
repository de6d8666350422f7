/*
 * Holds one error as two strings, ErrorCode and ErrorMessage, both field-backed and null until
 * set. It contains no list, so several errors need several instances.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class ValidationErrorListType
    {

        private string errorCodeField;

        private string errorMessageField;

        /// <remarks/>
        public string ErrorCode
        {
            get
            {
                return this.errorCodeField;
            }
            set
            {
                this.errorCodeField = value;
            }
        }

        /// <remarks/>
        public string ErrorMessage
        {
            get
            {
                return this.errorMessageField;
            }
            set
            {
                this.errorMessageField = value;
            }
        }
    }
}
