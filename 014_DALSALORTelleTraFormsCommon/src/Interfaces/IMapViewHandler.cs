using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Forms.Common.Interfaces
{
    /// <summary>
    /// What a view model may ask of a shown map (MapViewExt.ViewHandler): its centre and the
    /// radius of its visible region, in miles.
    /// </summary>
    public interface IMapViewHandler
    {
        Task<LatLng> GetCenterCoordinate();

        void SetCenterCoordinate(LatLng location);

        double GetMapVisibleRegionRadius();
    }
}
