/*
 * Owns the AR scene renderers and gives one call per drawing step. The constructor only builds the
 * renderer objects, each Initialize method loads that renderer's model, texture or settings, and
 * the Draw methods pass it the per-frame camera matrices and light intensity. The tube is scaled
 * on its first draw, and the scale is applied again only after ResetTubeRenderer clears the flag.
 */
using Android.Content;
using Google.AR.Core;
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.Droid.Renderers;

namespace DALSALOR.TelleTra.Droid.Helpers
{
    public class GlHelper
    {
        //Object renderers
        private ObjectRenderer cornerNodeRenderer;//Corner Node
        private ObjectRenderer tubeRenderer;//AR Tube
        private LineRenderer lineRenderer;//Line
        //Plane Renderer
        private PlaneRenderer planeRenderer;
        //Background Renderer
        private BackgroundRenderer backgroundRenderer;
        //Point Cloud Renderer
        private PointCloudRenderer pointCloudRenderer;

        //Just to see if the tube needs scaled
        private bool scaled;

        /// <summary>
        /// Only allocates the renderers; assets are loaded later by the matching Initialize
        /// methods, which the Draw methods rely on having run.
        /// </summary>
        public GlHelper()
        {
            cornerNodeRenderer = new ObjectRenderer();
            tubeRenderer = new ObjectRenderer();
            lineRenderer = new LineRenderer();
            planeRenderer = new PlaneRenderer();
            backgroundRenderer = new BackgroundRenderer();
            pointCloudRenderer = new PointCloudRenderer();
        }

        public void InitializeBackgroundRenderer(Context context)
        {
            backgroundRenderer.CreateOnGlThread(context);
        }

        public void InitializePlaneRenderer(Context context)
        {
            // The plane grid is textured with the dotgrid.png asset.
            planeRenderer.CreateOnGlThread(context, "dotgrid.png");
        }

        public void InitializePointCloudRenderer(Context context)
        {
            pointCloudRenderer.CreateOnGlThread(context);
        }

        public void InitializeCornerNodeRenderer(Context context)
        {
            cornerNodeRenderer.CreateOnGlThread(context, "sphere.obj", "red.png");
            cornerNodeRenderer.setMaterialProperties(0.0f, 3.5f, 0.0f, 6.0f);
            cornerNodeRenderer.Initialize();
            // 0.0127 is half of 0.0254, the metres in one inch, and the same value is applied on
            // all three axes so the sphere keeps its shape.
            cornerNodeRenderer.ScaleX(0.0127f);//.5 inch
            cornerNodeRenderer.ScaleY(0.0127f);
            cornerNodeRenderer.ScaleZ(0.0127f);
        }

        public void InitializeTubeRenderer(Context context)
        {
            tubeRenderer.CreateOnGlThread(context, "cylinder.obj", "green.png");
            tubeRenderer.setMaterialProperties(0.0f, 3.5f, 1.0f, 6.0f);
            // Unlike the corner node, no scale is set here; DrawTube applies it on first draw from
            // the width and height it is given.
            tubeRenderer.Initialize();
        }

        public void InitializeLineRenderer()
        {
            lineRenderer.Init();
            // RGBA components in the 0 to 1 range: full red, .73 green, no blue, fully opaque.
            lineRenderer.SetColor(1.0f, .73f, 0.0f, 1.0f);
        }

        /// <summary>
        /// Initialize is called again and the flag is cleared, so the next DrawTube call applies
        /// the scale from its own width and height instead of keeping the earlier one.
        /// </summary>
        public void ResetTubeRenderer()
        {
            tubeRenderer.Initialize();
            scaled = false;
        }

        public void DrawBackground(Frame currentFrame)
        {
            //Drawing the background
            backgroundRenderer.Draw(currentFrame);
        }

        public void DrawPointCloud(Frame currentFrame, float[] viewmtx, float[] projmtx)
        {
            //Drawing Point cloud
            PointCloud pointCloud = currentFrame.AcquirePointCloud();
            // The renderer takes the cloud's points before drawing, and the cloud is released only
            // after Draw, since an acquired ARCore point cloud stays held until Release is called.
            pointCloudRenderer.Update(pointCloud);
            pointCloudRenderer.Draw(currentFrame.Camera.DisplayOrientedPose, viewmtx, projmtx);

            //Clean up the point data after completing rendering
            pointCloud.Release();
        }

        public void DrawPlanes(ICollection<Plane> planes, Pose currentPose, float[] projmtx)
        {
            planeRenderer.DrawPlanes(planes, currentPose, projmtx);
        }

        public void DrawCornerNode(float[] anchorMatrix, float[] viewmtx, float[] projmtx, float lightIntensity)
        {
            // The anchor's model matrix is set first so that Draw places the sphere at the anchor.
            cornerNodeRenderer.Set(anchorMatrix);
            cornerNodeRenderer.Draw(viewmtx, projmtx, lightIntensity, false);
        }

        public void DrawTube(float[] anchorMatrix, float[] viewmtx, float[] projmtx, float lightIntensity, float width, float height)
        {
            // Scale is applied once per reset, and later calls ignore width and height until
            // ResetTubeRenderer clears the flag. Inches become metres through 0.0254, so width 2
            // and height 10 give 0.0508 on X and Z and 0.254 on Y, with X and Z both taken from
            // width.
            if (!scaled)
            {
                
                tubeRenderer.ScaleX(width * 0.0254f);
                tubeRenderer.ScaleY(height * 0.0254f);
                tubeRenderer.ScaleZ(width * 0.0254f);
                scaled = true;
            }
            tubeRenderer.Set(anchorMatrix);
            tubeRenderer.Draw(viewmtx, projmtx, lightIntensity, true);
        }

        public void DrawLine(float[] nodeVertices, float[] viewmtx, float[] projmtx, float lightIntensity)
        {
           // Reads the first six values as two endpoints, start x, y, z and then end x, y, z, so
           // the array needs at least six entries.
           float x1 = nodeVertices[0];
           float y1 = nodeVertices[1];
           float z1 = nodeVertices[2];
           float x2 = nodeVertices[3];
           float y2 = nodeVertices[4];
           float z2 = nodeVertices[5];
           lineRenderer.SetVerts(x1, y1, z1, x2, y2, z2);
           lineRenderer.draw(viewmtx, projmtx, lightIntensity);
        }

        /// <summary>
        /// Draws the segment between the two anchors' translations only; their rotations are
        /// ignored.
        /// </summary>
        public void DrawLine(Anchor lastPoint, Anchor currentPoint, float[] viewmtx, float[] projmtx, float lightIntensity)
        {
            Pose lastPose = lastPoint.Pose;

            Pose currentPose = currentPoint.Pose;

            float x1 = lastPose.Tx();
            float y1 = lastPose.Ty();
            float z1 = lastPose.Tz();

            float x2 = currentPose.Tx();
            float y2 = currentPose.Ty();
            float z2 = currentPose.Tz();

            lineRenderer.SetVerts(x1, y1, z1, x2, y2, z2);
            lineRenderer.draw(viewmtx, projmtx, lightIntensity);
        }

        /// <summary>
        /// Returns the same instance the helper draws with, so callers share its state.
        /// </summary>
        public BackgroundRenderer GetBackgroundRenderer()
        {
            return backgroundRenderer;
        }
    }
}
