/*
 * Holds a card number string alongside a separate last-four-characters string.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class SecureCardNumberType
    {
        private string CardNumberField;

        private string lastFourCharsField;

        public string CardNumber
        {
            get
            {
                return this.CardNumberField;
            }
            set
            {
                this.CardNumberField = value;
            }
        }

        /// <summary>
        /// LastFourChars is its own field; setting CardNumber does not fill or update it, so the
        /// two can disagree unless the caller keeps them in step.
        /// </summary>
        public string LastFourChars
        {
            get
            {
                return this.lastFourCharsField;
            }
            set
            {
                this.lastFourCharsField = value;
            }
        }
    }
}
