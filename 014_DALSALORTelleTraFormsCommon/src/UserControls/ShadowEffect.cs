using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Drop shadow drawn by a platform effect registered as "DALSALOR.TelleTra.ShadowEffect";
    /// where none is registered the element is drawn without it.
    /// </summary>
    public class ShadowEffect : RoutingEffect
    {
        public ShadowEffect() : base("DALSALOR.TelleTra.ShadowEffect")
        {
        }

        public float Radius { get; set; }

        public Color Color { get; set; }

        public float DistanceX { get; set; }

        public float DistanceY { get; set; }
    }
}
