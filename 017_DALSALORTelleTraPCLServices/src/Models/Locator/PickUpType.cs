/*
 * Pairs a day of week, kept as a string, with its pick-up details object. The details object is
 * stored by reference, so changes made through the getter's result show in this instance.
 */
using System;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class PickUpType
    {

        private string dayOfWeekField;

        private PickUpDetailsType pickUpDetailsField;

        public string DayOfWeek
        {
            get
            {
                return this.dayOfWeekField;
            }
            set
            {
                this.dayOfWeekField = value;
            }
        }

        public PickUpDetailsType PickUpDetails
        {
            get
            {
                return this.pickUpDetailsField;
            }
            set
            {
                this.pickUpDetailsField = value;
            }
        }
    }
}
