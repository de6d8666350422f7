/*
 * Holds a promotion text together with the locale it belongs to. Both strings are stored as given
 * and are null until set, and nothing here validates the locale.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class PromotionInformationType
    {

        private string localeField;

        private string promotionField;

        public string Locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }

        public string Promotion
        {
            get
            {
                return this.promotionField;
            }
            set
            {
                this.promotionField = value;
            }
        }
    }
}
