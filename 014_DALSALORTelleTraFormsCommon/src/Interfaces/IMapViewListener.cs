using DALSALOR.TelleTra.Forms.Common.Models.Map;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Forms.Common.Interfaces
{
    /// <summary>
    /// What the platform map reports back to its MapViewExt: readiness, a tapped location's info
    /// window and the new centre after a user pan.
    /// </summary>
    public interface IMapViewListener
    {
        bool ReadyToUse { get; set; }

        void OnLocationSelected(MapPinInformation location);

        void OnViewCenterMoved(LatLng center);
    }
}
