using Android.Content;
using Google.AR.Core;

namespace DALSALOR.TelleTra.Droid.Renderers
{
    /// <summary>
    /// The feature points ARCore tracks in the frame.
    /// </summary>
    public class PointCloudRenderer
    {
        public void CreateOnGlThread(Context context)
        {
        }

        public void Update(PointCloud cloud)
        {
        }

        public void Draw(Pose pose, float[] cameraView, float[] cameraPerspective)
        {
        }
    }
}
