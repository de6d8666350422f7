/*
 * Loads a package's tracking details and fills the editable contact fields (name, phone number,
 * extension) bound to the view. InitAsync reads a TrackRequestInfo from the navigation dictionary,
 * then fetches full details through one of two service calls, chosen by AppValues.HasMyChoice. It
 * converts a successful response into a TrackingDetailsForm. When that form carries enrollment
 * contact info, it sets the three properties. Each property setter raises a change notification
 * only when the new value differs from the stored one.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.DTO.QuantumView;
using DALSALOR.TelleTra.PCL.Services.Definitions.QuantumView;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.Extensions.MappingExtensions;
using DALSALOR.TelleTra.PCL.Services.Models.Analytics;
using DALSALOR.TelleTra.PCL.Services.Models.Input;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using ContactInfoType = DALSALOR.TelleTra.PCL.Services.Models.DCO.ContactInfoType;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class EditContactInfoViewModel : BaseViewModel
    {
        private ContactInfoType contactInfo;

        protected readonly ITrackingDetailsService _trackDetailsService;
        protected TrackRequestInfo _trackRequestInfo;

        private TrackingDetailsForm _trackForm;

        /// <summary>
        /// The setter compares with !=, so assigning an equal value raises no notification.
        /// </summary>
        public ContactInfoType ContactInfo
        {
            get { return contactInfo; }
            set
            {
                if (value != contactInfo)
                {
                    contactInfo = value;
                    OnPropertyChanged(nameof(ContactInfo));
                }
            }
        }

        /// <summary>
        /// Starts as an empty string, so bindings read "" rather than null until InitAsync fills
        /// it.
        /// </summary>
        private string phoneNumber = string.Empty;

        /// <summary>
        /// Backed by fullName, which is declared further down and also starts empty.
        /// </summary>
        public string FullName
        {
            get { return fullName; }
            set
            {
                if (fullName != value)
                {
                    fullName = value;
                    OnPropertyChanged(nameof(FullName));
                }
            }
        }

        public string PhoneNumber
        {
            get { return phoneNumber; }
            set
            {
                if (phoneNumber != value)
                {
                    phoneNumber = value;
                    OnPropertyChanged(nameof(PhoneNumber));
                }
            }
        }


        private string ext = string.Empty;
        public string Ext
        {
            get { return ext; }
            set
            {
                if (ext != value)
                {
                    ext = value;
                    OnPropertyChanged(nameof(Ext));
                }
            }
        }

        private string fullName = string.Empty;

        /// <summary>
        /// Keeps the service that InitAsync uses to fetch tracking details.
        /// </summary>
        public EditContactInfoViewModel(ITrackingDetailsService trackingDetailsService)
        {
            _trackDetailsService = trackingDetailsService;
        }

        public override async Task InitAsync(object navigationData = null)
        {
            // The navigation data must be a Dictionary<string, object> holding the request under
            // "TRACKING_REQUEST_INFO_KEY"; the dictionary indexer throws KeyNotFoundException when
            // that key is missing.
            var navData = (Dictionary<string, object>)navigationData;

            if (navData != null)
            {
                _trackRequestInfo = (TrackRequestInfo)navData["TRACKING_REQUEST_INFO_KEY"];
            }

            TrackResponseExt trackResponse;
            if (AppValues.HasMyChoice)
            {
                trackResponse = await _trackDetailsService.GetFullTrackingDetailsWithMyChoiceAsync(_trackRequestInfo.TrackingNumber, AppValues.SelectedLocale);
            }
            else
            {
                trackResponse = await _trackDetailsService.GetFullTrackingDetailsWithSessionAsync(_trackRequestInfo.TrackingNumber, AppValues.SelectedLocale);
            }

            // The response is mapped only when it exists and reports no error; otherwise
            // _trackForm keeps its earlier value.
            if (trackResponse != null && !trackResponse.HasError)
            {
                _trackForm = trackResponse.TrackResponse.ToTrackingResult(true, false);
            }
            // If any link in this chain is null, the fields stay as they were, which is empty on
            // the first call.
            if (_trackForm?.MyChoiceResponse?.EnrollmentOptions?.ContactInfo != null)
            {
                this.FullName = Utils.GetOriginalNameForPackage(_trackForm);
                // The phone number and extension are stored with their formatting stripped by
                // Utils.RemovePhoneFormatting. When Phone is null, that method receives null.
                this.PhoneNumber = Utils.RemovePhoneFormatting(_trackForm?.MyChoiceResponse?.EnrollmentOptions?.ContactInfo?.Phone?.Number);
                this.Ext = Utils.RemovePhoneFormatting(_trackForm?.MyChoiceResponse?.EnrollmentOptions?.ContactInfo?.Phone?.Extension);
            }
        }
    }
}
