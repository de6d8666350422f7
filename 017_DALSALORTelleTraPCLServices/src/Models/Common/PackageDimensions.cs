namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Package measurements taken with the camera, in inches.
    /// </summary>
    public class PackageDimensions
    {
        public double Length { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }
    }
}
