/*
 * Describes one subcategory with a code, an authentication-required flag and an effective start
 * and end date, all stored as strings. No date is parsed or compared here, so any format handling,
 * and any check that a date lies between the two, has to happen in calling code. An empty string
 * is kept as is.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class SubCategoryType
    {
        private string subCategoryCodeField;

        private string authenticationRequiredField;

        private string effectiveStartDateField;

        private string effectiveEndDateField;

        public string SubCategoryCode
        {
            get
            {
                return this.subCategoryCodeField;
            }
            set
            {
                this.subCategoryCodeField = value;
            }
        }

        /// <summary>
        /// The flag is held as text, not bool.
        /// </summary>
        public string AuthenticationRequired
        {
            get
            {
                return this.authenticationRequiredField;
            }
            set
            {
                this.authenticationRequiredField = value;
            }
        }

        public string EffectiveStartDate
        {
            get
            {
                return this.effectiveStartDateField;
            }
            set
            {
                this.effectiveStartDateField = value;
            }
        }

        public string EffectiveEndDate
        {
            get
            {
                return this.effectiveEndDateField;
            }
            set
            {
                this.effectiveEndDateField = value;
            }
        }
    }
}
