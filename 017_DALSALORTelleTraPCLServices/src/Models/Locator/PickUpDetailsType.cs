/*
 * Holds a pick-up time and a no-pick-up indicator as two independent strings. Nothing here keeps
 * them consistent, so both can be set at once, and both are null until assigned.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class PickUpDetailsType
    {

        private string pickUpTimeField;

        private string noPickUpIndicatorField;

        public string PickUpTime
        {
            get
            {
                return this.pickUpTimeField;
            }
            set
            {
                this.pickUpTimeField = value;
            }
        }

        public string NoPickUpIndicator
        {
            get
            {
                return this.noPickUpIndicatorField;
            }
            set
            {
                this.noPickUpIndicatorField = value;
            }
        }
    }
}
