using System.Collections.Generic;
using Android.Content;
using Google.AR.Core;

namespace DALSALOR.TelleTra.Droid.Renderers
{
    /// <summary>
    /// The planes ARCore finds, drawn with a grid texture from the app's assets.
    /// </summary>
    public class PlaneRenderer
    {
        public void CreateOnGlThread(Context context, string gridDistanceTextureName)
        {
        }

        public void DrawPlanes(ICollection<Plane> allPlanes, Pose cameraPose, float[] cameraPerspective)
        {
        }
    }
}
