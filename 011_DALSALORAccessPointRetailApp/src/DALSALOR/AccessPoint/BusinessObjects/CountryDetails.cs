/*
 * Holds a country's name, code and lowest and highest postal codes as settable strings.
 */
namespace DALSALOR.AccessPoint.BusinessObjects
{
    public class CountryDetails
    {
        public string CountryName { get; set; }

        public string CountryCode { get; set; }

        public string MinPostalCode { get; set; }

        public string MaxPostalCode { get; set; }

        /// <summary>
        /// Returns only the name, so any text display of the object shows the name, or null if it
        /// is unset.
        /// </summary>
        public override string ToString()
        {
            return CountryName;
        }

    }
}
