/*
 * Builds the bindable data for a pending-PIN enrollment screen. The constructor turns an
 * enrollment summary's delivery address and primary contact into a LocationInfo and reads the
 * current user ID from the local store. Both values are set once through their notifying setters.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Enrollment
{
    public class PinPendingEnrollmentViewModel : BaseViewModel
    {

        private LocationInfo AddressField;
        private string UserIDField;
        public LocationInfo Address
        {
            get
            {
                return AddressField;
            }
            set
            {
                AddressField = value;
                OnPropertyChanged("Address");
            }
        }
        public string UserID
        {
            get
            {
                return UserIDField;
            }
            set
            {
                UserIDField = value;
                OnPropertyChanged("UserID");
            }
        }

        /// <summary>
        /// Requires enrollment and its DeliveryAddress to be non-null. PrimaryContact may be null,
        /// in which case ShipperName stays unset.
        /// </summary>
        public PinPendingEnrollmentViewModel(EnrollmentSummaryInfoType enrollment)
        {
            var enrollmentType = enrollment;
            var address = new LocationInfo();
            // All three address lines are added, null ones included, so AddressLine holds three
            // entries in a fixed order.
            address.AddressLine = new System.Collections.Generic.List<string>();
            address.AddressLine.Add(enrollmentType.DeliveryAddress.AddressLine1);
            address.AddressLine.Add(enrollmentType.DeliveryAddress.AddressLine2);
            address.AddressLine.Add(enrollmentType.DeliveryAddress.AddressLine3);
            address.City = enrollmentType.DeliveryAddress.City;
            address.StateOrProvince = enrollmentType.DeliveryAddress.StateProvince;
            address.PostalCode = enrollmentType.DeliveryAddress.PostalCode;
            address.CountryCode = enrollmentType.DeliveryAddress.Country;

            if (enrollmentType.PrimaryContact != null)
            {
                // Each part is trimmed and appended with its separator only when present: First,
                // M, Last and Jr give "First M Last, Jr", and without a suffix the result ends at
                // "First M Last".
                if (enrollmentType.PrimaryContact.FirstName != null)
                    address.ShipperName = enrollmentType.PrimaryContact.FirstName.Trim();
                if (!string.IsNullOrEmpty(enrollmentType.PrimaryContact.MiddleInitial))
                    address.ShipperName += " " + enrollmentType.PrimaryContact.MiddleInitial.Trim();
                if (!string.IsNullOrEmpty(enrollmentType.PrimaryContact.LastName))
                    address.ShipperName += " " + enrollmentType.PrimaryContact.LastName.Trim();
                if (!string.IsNullOrEmpty(enrollmentType.PrimaryContact.Suffix))
                    address.ShipperName += ", " + enrollmentType.PrimaryContact.Suffix.Trim();
            }

            Address = address;
            UserID = LocalStore.AppValues.UserID;
        }
    }
}
