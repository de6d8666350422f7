namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Screen size of the device, in pixels.
    /// </summary>
    public class DeviceDimension
    {
        public double Width { get; set; }

        public double Height { get; set; }
    }
}
