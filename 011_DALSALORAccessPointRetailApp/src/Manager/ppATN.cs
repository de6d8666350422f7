/*
 * Entity model for a package that carries an EATNPackageId, a tracking number, a weight and three
 * dimensions.
 */
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    public class ppATN : BaseModel
    {
        /// <summary>
        /// Uses the same property name as the EATN model.
        /// </summary>
        public string EATNPackageId { get; set; }

        /// <summary>
        /// Units for these values come from WeightUoM and DimensionUoM.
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
