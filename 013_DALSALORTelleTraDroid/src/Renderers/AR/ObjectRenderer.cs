using Android.Content;

namespace DALSALOR.TelleTra.Droid.Renderers
{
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
}
