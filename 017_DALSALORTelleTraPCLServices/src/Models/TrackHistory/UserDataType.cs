/*
 * Holds one Locale string, null until set, carried as UserData by each of the four track history
 * request types.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.TrackHistory
{
    public class UserDataType
    {
        private string localeField;

        /// <remarks/>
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
    }
}
