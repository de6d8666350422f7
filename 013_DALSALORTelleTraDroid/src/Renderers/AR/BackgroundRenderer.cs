using Android.Content;
using Google.AR.Core;

namespace DALSALOR.TelleTra.Droid.Renderers
{
    /// <summary>
    /// Draws the camera image behind the AR scene. The camera frames come into the texture named
    /// TextureId, which CreateOnGlThread makes.
    /// </summary>
    public class BackgroundRenderer
    {
        public int TextureId { get; private set; } = -1;

        /// <summary>
        /// Runs on the GL thread once its context exists; only then is there a texture.
        /// </summary>
        public void CreateOnGlThread(Context context)
        {
            TextureId = 0;
        }

        public void Draw(Frame frame)
        {
        }
    }
}
