/*
 * Pairs an enrollment number with its description, both stored as strings exactly as given.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using System.Xml.Serialization;

    /// <remarks/>
    public class EnrollmentNumberDescType
    {
        /// <summary>
        /// No check ties the number to the description or limits the format of either, and either
        /// may be null when unset.
        /// </summary>
        private string enrollmentNumberField;

        private string enrollmentDescriptionField;

        /// <remarks/>
        public string EnrollmentNumber
        {
            get
            {
                return this.enrollmentNumberField;
            }
            set
            {
                this.enrollmentNumberField = value;
            }
        }

        /// <remarks/>
        public string EnrollmentDescription
        {
            get
            {
                return this.enrollmentDescriptionField;
            }
            set
            {
                this.enrollmentDescriptionField = value;
            }
        }
    }
}
