/*
 * Holds a sponsor, an existence flag and a type as three strings, each stored and returned as
 * given.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class DcoOptionInfoType
    {

        private string sponsorField;

        private string dcoExistField;

        private string dcoTypeField;

        public string Sponsor
        {
            get
            {
                return this.sponsorField;
            }
            set
            {
                this.sponsorField = value;
            }
        }

        /// <summary>
        /// DcoExist is a string rather than bool, so checks must compare against the exact text
        /// received.
        /// </summary>
        public string DcoExist
        {
            get
            {
                return this.dcoExistField;
            }
            set
            {
                this.dcoExistField = value;
            }
        }

        public string DcoType
        {
            get
            {
                return this.dcoTypeField;
            }
            set
            {
                this.dcoTypeField = value;
            }
        }
    }
}
