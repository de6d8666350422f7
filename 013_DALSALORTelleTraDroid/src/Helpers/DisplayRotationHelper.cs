using Android.Content;
using Google.AR.Core;

namespace DALSALOR.TelleTra.Droid.Helpers
{
    /// <summary>
    /// Tells the AR session the size of the surface it draws on after the surface changes. The
    /// measuring screen is locked to portrait, so the display rotation is always 0.
    /// </summary>
    public class DisplayRotationHelper
    {
        private readonly Context _context;
        private bool _viewportChanged;
        private int _viewportWidth, _viewportHeight;

        public DisplayRotationHelper(Context context)
        {
            _context = context;
        }

        public void OnResume()
        {
        }

        public void OnPause()
        {
        }

        public void OnSurfaceChanged(int width, int height)
        {
            _viewportWidth = width;
            _viewportHeight = height;
            _viewportChanged = true;
        }

        public void UpdateSessionIfNeeded(Session session)
        {
            if (_viewportChanged)
            {
                session.SetDisplayGeometry(0, _viewportWidth, _viewportHeight);
                _viewportChanged = false;
            }
        }
    }
}
