/*
 * Entity model for a pre-labelled package that carries its ticket and package ids, tracking
 * number, weight and three dimensions.
 */
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    public class PreLabelPackage : BaseModel
    {
        public string ShippingTicketId { get; set; }
        public string PreLabelPackageId { get; set; }

        /// <summary>
        /// Measurements are doubles whose units come from WeightUoM and DimensionUoM, not from
        /// fixed units.
        /// </summary>
        public double Weight { get; set; }
        public string WeightUoM { get; set; }
        public string DimensionUoM { get; set; }
        public string TrackingNo { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }
}
