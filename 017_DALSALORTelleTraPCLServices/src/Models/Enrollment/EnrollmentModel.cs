/*
 * Collects four enrollment-related responses and a fault in one object, each held as a separate
 * reference with no link between them. Nothing here enforces that only one is set, or that a fault
 * excludes a response.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using System.Xml.Serialization;

    /// <remarks/>
    public class EnrollmentModel
    {
        /// <summary>
        /// The property names start lower-case, and serializers that match by member name use these
        /// exact spellings, so renaming them changes the expected names.
        /// </summary>
        private CheckUserMCAccessResponse checkUserMCAccessField;

        private GetAvailableMCCountriesResponse availableMCCountriesField;

        private GetEnrollmentsResponse enrollmentsField;

        private SimplifiedEnrollmentResponse simplifiedEnrollmentField;

        /// <summary>
        /// Common.Fault resolves to the Common namespace as a sibling of Enrollment, because the
        /// enclosing Models namespace is searched when the name is resolved.
        /// </summary>
        private Common.Fault faultField;
        /// <remarks/>
        public CheckUserMCAccessResponse checkUserMCAccessResponse
        {
            get
            {
                return this.checkUserMCAccessField;
            }
            set
            {
                this.checkUserMCAccessField = value;
            }
        }

        /// <remarks/>
        public GetAvailableMCCountriesResponse availableMCCountriesResponse
        {
            get
            {
                return this.availableMCCountriesField;
            }
            set
            {
                this.availableMCCountriesField = value;
            }
        }

        /// <remarks/>
        public GetEnrollmentsResponse enrollmentsResponse
        {
            get
            {
                return this.enrollmentsField;
            }
            set
            {
                this.enrollmentsField = value;
            }
        }

        /// <remarks/>
        public SimplifiedEnrollmentResponse simplifiedEnrollmentResponse
        {
            get
            {
                return this.simplifiedEnrollmentField;
            }
            set
            {
                this.simplifiedEnrollmentField = value;
            }
        }

        /// <remarks/>
        public Common.Fault faultResponse
        {
            get
            {
                return this.faultField;
            }
            set
            {
                this.faultField = value;
            }
        }
    }
}
