using DALSALOR.TelleTra.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// What the app was opened for: an e-mail or push call to action, a widget, a deep link.
    /// Built by CallToActionUtils / Utils.GetWidgetInformation (018) and AppUtils (014), handed by
    /// the Android head to the splash page and on to the main navigation.
    /// </summary>
    public class IntentInformation
    {
        public CallToAction CallToAction { get; set; }

        public CallToActionType CallToActionType { get; set; }

        public MemberStatus MemberStatus { get; set; }

        /// <summary>The "Requester" query value of the link.</summary>
        public string Requester { get; set; }

        /// <summary>The "loc" query value of the link, e.g. "en_US".</summary>
        public string Locale { get; set; }

        public string TrackingNumber { get; set; }

        /// <summary>Follow-my-delivery page to open.</summary>
        public string fmdURL { get; set; }

        /// <summary>Access point the notification is about.</summary>
        public LocationInfo DALSALORAccessPointLocation { get; set; }

        /// <summary>Position the locator widget was opened at; null for "near me".</summary>
        public LatLng widgetLocation { get; set; }
    }
}
