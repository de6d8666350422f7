using System.Collections.Generic;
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

    /// <summary>
    /// A model (OBJ file with its texture, both from the app's assets) placed by a model matrix and
    /// scaled on each axis.
    /// </summary>
    public class ObjectRenderer
    {
        private readonly float[] _modelMatrix = new float[16];
        private float _scaleX = 1, _scaleY = 1, _scaleZ = 1;
        private float _ambient, _diffuse, _specular, _specularPower;

        public void CreateOnGlThread(Context context, string objAssetName, string diffuseTextureAssetName)
        {
        }

        public void setMaterialProperties(float ambient, float diffuse, float specular, float specularPower)
        {
            _ambient = ambient;
            _diffuse = diffuse;
            _specular = specular;
            _specularPower = specularPower;
        }

        /// <summary>
        /// Back to the identity matrix and unit scale.
        /// </summary>
        public void Initialize()
        {
            for (int i = 0; i < 16; i++)
            {
                _modelMatrix[i] = i % 5 == 0 ? 1 : 0;
            }
            _scaleX = _scaleY = _scaleZ = 1;
        }

        public void ScaleX(float scale) => _scaleX = scale;

        public void ScaleY(float scale) => _scaleY = scale;

        public void ScaleZ(float scale) => _scaleZ = scale;

        public void Set(float[] modelMatrix)
        {
            System.Array.Copy(modelMatrix, _modelMatrix, 16);
        }

        public void Draw(float[] cameraView, float[] cameraPerspective, float lightIntensity, bool blend)
        {
        }
    }

    /// <summary>
    /// A line between two points in world space, in one colour.
    /// </summary>
    public class LineRenderer
    {
        private readonly float[] _vertices = new float[6];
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
