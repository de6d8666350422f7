/*
 * Pairs a locale string with instruction text. This type keeps no rule linking the two values, and
 * with no serializer attributes each property maps to an element of the same name.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class LocalizedInstructionType
    {

        private string localeField;

        private string last50ftInstructionField;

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

        public string Last50ftInstruction
        {
            get
            {
                return this.last50ftInstructionField;
            }
            set
            {
                this.last50ftInstructionField = value;
            }
        }
    }
}
