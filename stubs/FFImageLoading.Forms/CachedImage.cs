// Stand-in for FFImageLoading.Forms: CachedImage is a plain Xamarin.Forms Image (no cache, no download of its own)
// that keeps the transformations it is given; the transformation types only record what was asked for.
using System.Collections.Generic;
using FFImageLoading.Work;
using Xamarin.Forms;

namespace FFImageLoading
{
    /// <summary>Image service of the library; nothing of it is used beyond its namespace.</summary>
    public static class ImageService
    {
    }
}

namespace FFImageLoading.Work
{
    /// <summary>A transformation applied to a loaded image, named by its key.</summary>
    public interface ITransformation
    {
        string Key { get; }
    }
}

namespace FFImageLoading.Transformations
{
    /// <summary>Crops the image to a circle (recorded only: the host draws nothing).</summary>
    public class CircleTransformation : ITransformation
    {
        public string Key => "CircleTransformation";
    }
}

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
        public static readonly BindableProperty TransformationsProperty = BindableProperty.Create(nameof(Transformations),
            typeof(List<ITransformation>), typeof(CachedImage), null);

        public List<ITransformation> Transformations
        {
            get => (List<ITransformation>)GetValue(TransformationsProperty);
            set => SetValue(TransformationsProperty, value);
        }
    }
}
