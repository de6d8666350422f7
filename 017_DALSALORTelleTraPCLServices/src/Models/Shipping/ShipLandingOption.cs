/*
 * Holds three independent strings, ImageName, OptionDescription and OptionType, each read and
 * written through its own private field. All three start null, because the empty constructor sets
 * nothing.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Shipping
{
    public class ShipLandingOption
    {
        private string imageName;
        private string optionDescription;
        private string optionType;
        public ShipLandingOption() { }
        public string ImageName
        {
            get => imageName;
            set => imageName = value;
        }

        public string OptionDescription
        {
            get => optionDescription;
            set => optionDescription = value;
        }

        public string OptionType
        {
            get => optionType;
            set => optionType = value;
        }
    }
}
