/*
 * Pairs an ineligibility code with a restriction category, both strings with no checks. The
 * serialized name matches the property name exactly, IneligibiltityCode, so renaming the property
 * changes the wire format.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class IneligibilityCategoryType
    {
        private string ineligibiltityCodeField;
        private string restrictionCategoryField;
        public string IneligibiltityCode
        {
            get
            {
                return this.ineligibiltityCodeField;
            }
            set
            {
                this.ineligibiltityCodeField = value;
            }
        }

        public string RestrictionCategory
        {
            get
            {
                return this.restrictionCategoryField;
            }
            set
            {
                this.restrictionCategoryField = value;
            }
        }
    }
}
