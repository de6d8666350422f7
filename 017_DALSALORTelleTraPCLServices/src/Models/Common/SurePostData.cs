/*
 * Holds the state of a delivery choice as plain get/set properties: a will-call flag, the
 * DCOOptionSelection string, a delivery address, a selected location in two separate models and a
 * reschedule day.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public class SurePostData
    {
        private bool isSurePostWillCall;
        private string dCOOptionSelection;
        private DCO.AddressBookEntryType deliveryAddress;
        /// <summary>
        /// SelectedLocation and SelectedDalsalorLocation are stored independently. Setting one
        /// never clears or updates the other, so callers decide which one applies.
        /// </summary>
        private DCO.LocationListTypeResponse selectedLocation;
        private MCCL.DalsalorLocation selectedDalsalorLocation;
        /// <summary>
        /// Kept as a string, so no date format is checked here.
        /// </summary>
        private string rescheduleDay;

        public bool IsSurePostWillCall
        {
            get { return isSurePostWillCall; }
            set { isSurePostWillCall = value; }
        }

        public string DCOOptionSelection
        {
            get { return dCOOptionSelection; }
            set { dCOOptionSelection = value; }
        }

        public DCO.AddressBookEntryType DeliveryAddress
        {
            get { return deliveryAddress; }
            set { deliveryAddress = value; }
        }

        public DCO.LocationListTypeResponse SelectedLocation
        {
            get { return selectedLocation; }
            set { selectedLocation = value; }
        }

        public MCCL.DalsalorLocation SelectedDalsalorLocation
        {
            get { return selectedDalsalorLocation; }
            set { selectedDalsalorLocation = value; }
        }

        public string RescheduleDay
        {
            get { return rescheduleDay; }
            set { rescheduleDay = value; }
        }
    }
}
