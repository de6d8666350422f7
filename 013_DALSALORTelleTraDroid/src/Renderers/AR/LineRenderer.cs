/*
 * Keeps the two endpoints and the RGBA colour of one line segment in fixed arrays, which SetVerts
 * and SetColor overwrite in place.
 */
namespace DALSALOR.TelleTra.Droid.Renderers
{
    /// <summary>
    /// A line between two points in world space, in one colour.
    /// </summary>
    public class LineRenderer
    {
        /// <summary>
        /// The first endpoint's x, y and z sit at 0 to 2, the second's at 3 to 5.
        /// </summary>
        private readonly float[] _vertices = new float[6];
        /// <summary>
        /// Opaque white until SetColor runs.
        /// </summary>
        private readonly float[] _color = { 1, 1, 1, 1 };

        public void Init()
        {
        }

        public void SetColor(float red, float green, float blue, float alpha)
        {
            _color[0] = red;
            _color[1] = green;
            _color[2] = blue;
            _color[3] = alpha;
        }

        public void SetVerts(float x1, float y1, float z1, float x2, float y2, float z2)
        {
            _vertices[0] = x1;
            _vertices[1] = y1;
            _vertices[2] = z1;
            _vertices[3] = x2;
            _vertices[4] = y2;
            _vertices[5] = z2;
        }

        public void draw(float[] cameraView, float[] cameraPerspective, float lightIntensity)
        {
        }
    }
}
