/*
 * Runs an ARCore measuring screen that records the length, width and height of an object in meters
 * from pairs of anchors placed on detected planes. OnResume checks that ARCore is installed,
 * creates the session and asks for camera permission. The GL thread then runs OnDrawFrame each
 * frame: it draws the camera image, planes and anchors, and moves the not-yet-placed anchor to
 * wherever the screen centre hits a plane. Button taps on the UI thread call MainMeasureButton to
 * place points and record each dimension in turn. When the height is recorded, Return sends the
 * three values converted to inches back to the caller as intent extras. The anchor list is shared
 * by both threads, and each side locks it before changing or reading it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.Droid.Helpers;
using DALSALOR.TelleTra.Droid.Renderers;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Android;
using Android.App;
using Android.App.Usage;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Opengl;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Google.AR.Core;
using Google.AR.Core.Exceptions;
using Google.Android.Material.Snackbar;
using Java.Lang;
using Java.IO;
using Javax.Microedition.Khronos.Opengles;
using static Android.Opengl.GLSurfaceView;
using static Android.Opengl.GLES20;

namespace DALSALOR.TelleTra.Droid
{
    /// <summary>
    /// Locked to portrait orientation.
    /// </summary>
    [Activity(Theme = "@style/Theme.DALSALOR.BaseTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AndroidDimensionalizerActivity : AndroidX.AppCompat.App.AppCompatActivity, IRenderer
    {
        private const string TAG = "ANDROID-AR";

        /// <summary>
        /// Progress flags. The *Complete flags move MainMeasureButton through length, width and
        /// height, and floorScanned makes sure the step-two prompt is shown only once.
        /// </summary>
        private bool floorScanned, lengthComplete, widthComplete, heightComplete, boxAdjusted, creatingAnchor;
        private Google.AR.Core.Session mSession;
        /// <summary>
        /// currentFrame holds the frame from the latest Session.Update. savedFrame keeps the last
        /// frame in which the camera was tracking.
        /// </summary>
        private Frame currentFrame, savedFrame;
        private GlHelper brush;
        private DisplayRotationHelper mDisplayRotationHelper;
        private JavaList<HitResult> mHitResults;
        private TextView marker, lengthView, widthView, heightView, SurfaceIndicator, MeasurementView;
        private Button createPointButton;
        private ImageButton undoButton;
        private GLSurfaceView mSurfaceView;
        private Snackbar mLoadingMessageSnackbar;

        /// <summary>
        /// Passed to RequestInstall. It is set to false after an install has been requested, so the
        /// user is not sent back to the install prompt when the activity resumes.
        /// </summary>
        private bool mUserRequestedInstall = true;
        /// <summary>
        /// -1 means "not measured yet". Undo tests for this value, and Reset puts it back. Measured
        /// values are in meters.
        /// </summary>
        private float _length = -1, _width = -1, _height = -1;
        /// <summary>
        /// Dimension codes used by UpdateUI and RemoveDimension. Their switch statements match on
        /// the literals 1, 2 and 3.
        /// </summary>
        private readonly int LENGTH = 1, WIDTH = 2, HEIGHT = 3;
        private readonly string STEP_ONE = AppStringResources.dimensionalizer_step_one;
        private readonly string STEP_TWO = AppStringResources.dimensionalizer_step_two;
        private readonly string STEP_THREE = AppStringResources.dimensionalizer_step_three;
        private readonly string STEP_FOUR = AppStringResources.android_dimensionalizer_step_four_2;
        private readonly float[] mAnchorMatrix = new float[16];
        private readonly ObjectRenderer cornerNode = new ObjectRenderer();
        private readonly LineRenderer mVirtualLine = new LineRenderer();
        /// <summary>
        /// Anchors currently drawn. The GL thread reads and changes this list in OnDrawFrame, and
        /// the UI thread clears it in RemovePoints, so both sides lock on the list.
        /// </summary>
        private List<Anchor> mAnchors = new List<Anchor>();
        private ConcurrentQueue<MotionEvent> mQueuedSingleTaps = new ConcurrentQueue<MotionEvent>();

        //Anchors
        private Anchor FirstAnchor, SecondAnchor;
        /// <summary>
        /// A "placed" flag means the user has fixed that point. While it is false, the matching
        /// anchor is recreated on every frame at the screen-centre hit. SurfaceFound is written on
        /// the UI thread and gates the measure button.
        /// </summary>
        private bool FirstAnchorPlaced, SecondAnchorPlaced, SurfaceFound;

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);
            // Keeps the display awake only while this window has focus.
            if (hasFocus)
                Window.AddFlags(Android.Views.WindowManagerFlags.KeepScreenOn);
        }

        public void OnSurfaceCreated(IGL10 gl, Javax.Microedition.Khronos.Egl.EGLConfig config)
        {
            // Sets a dark grey clear colour that shows until the camera background is drawn.
            GlClearColor(0.1f, 0.1f, 0.1f, 1.0f);

            //Create renderers and shaders.
            try
            {
                // Renderers load shaders and assets here because a GL context exists only on this
                // thread, after the surface is created.
                brush.InitializeBackgroundRenderer(this);
                brush.InitializeCornerNodeRenderer(this);
                brush.InitializeLineRenderer();
                brush.InitializePlaneRenderer(this);
                brush.InitializePointCloudRenderer(this);
            }
            catch (IOException e)
            {
                // The IOException is logged rather than thrown, so the activity keeps running with
                // whichever renderers did initialize.
                Log.Error(TAG, $"Error in initializing renderers: {e.Message}.");
            }
        }

        public void OnSurfaceChanged(IGL10 gl, int width, int height)
        {
            // The rotation helper records the new viewport size so it can update the session's
            // display geometry on the next frame.
            mDisplayRotationHelper.OnSurfaceChanged(width, height);
            GlViewport(0, 0, width, height);
        }

        public void OnDrawFrame(IGL10 gl)
        {
            // Clears the buffers before the session check, so the screen shows the clear colour
            // until a session exists.
            GlClear(GlColorBufferBit | GlDepthBufferBit);
            if (mSession == null)
                return;

            // Must run before Update so the session uses the current display rotation and size for
            // this frame.
            mDisplayRotationHelper.UpdateSessionIfNeeded(mSession);

            try
            {
                // The camera texture must be given to the session before Update, so the camera
                // image is written into the texture the background renderer draws.
                mSession.SetCameraTextureName(brush.GetBackgroundRenderer().TextureId);
                currentFrame = mSession.Update();
                var camera = currentFrame.Camera;

                // The camera background is drawn on every frame, even when tracking is lost.
                brush.DrawBackground(currentFrame);

                //Only if the world is properly being tracked will it attempt to render virtual objects.
                if (camera.TrackingState == TrackingState.Tracking)
                {
                    savedFrame = currentFrame;

                    //Get projection matrix. 
                    var projmtx = new float[16];
                    // Near and far clip planes are 0.1 m and 100 m.
                    camera.GetProjectionMatrix(projmtx, 0, 0.1f, 100.0f);

                    // Get camera matrix and draw.
                    var viewmtx = new float[16];
                    camera.GetViewMatrix(viewmtx, 0);

                    // Compute lighting from average intensity of the image.
                    var lightIntensity = currentFrame.LightEstimate.PixelIntensity;

                    // Holds the lock for both drawing and anchor changes, so a button tap on the
                    // UI thread cannot clear the list partway through the frame.
                    lock (mAnchors)
                    {
                        DrawObjects(projmtx, viewmtx, lightIntensity);
                        UpdateAnchors();
                    }
                }
            }
            catch (System.Exception e)
            {
                // Avoid crashing the application due to unhandled exceptions.
                Log.Error(TAG, $"Exception on the OpenGL thread: {e.Message}", e);
            }
        }

        /// <summary>
        /// Keeps the current unplaced anchor under the centre of the screen. If a plane is hit, it
        /// replaces that anchor with a new one at the hit pose, shows the live distance once the
        /// first point is placed, and hides the "find surface" indicator. If nothing is hit, it
        /// shows the indicator again.
        /// </summary>
        private void UpdateAnchors()
        {

            // GetCenterPoint returns the full display size, so it is halved on the next line.
            Point dimensions = GetCenterPoint();

            // The halving is integer division done before the float conversion. For example,
            // 1080×2340 gives 540, 1170, and an odd width of 1081 also gives 540.
            float x = dimensions.X / 2, y = dimensions.Y / 2;

            //Perform hit test using center point of the user's screen.
            mHitResults = (JavaList<HitResult>)currentFrame.HitTest(x, y);

            //Cycle through each result until a hit test has successfully found a trackable plane. 
            //Hitresults are sorted by distance. Favor the first result. Retrieve it's pose.
            HitResult result = null;
            // Takes the first hit that lies on a plane and inside that plane's polygon. Hits on
            // other trackables, or outside a plane's bounds, are skipped.
            foreach (HitResult hitResult in mHitResults)
            {
                ITrackable trackable = hitResult?.Trackable;
                if (trackable != null && trackable is Plane)
                {
                    if (((Plane)trackable)?.IsPoseInPolygon(hitResult?.HitPose) == true)
                    {
                        result = hitResult;
                        break;
                    }
                }
            }

            // The same plane-and-polygon test is repeated on the chosen result. When no hit
            // qualified, result is null and control falls through to the "no surface" branch.
            ITrackable temp = result?.Trackable;
            if (temp != null && temp is Plane)
            {
                if (((Plane)temp).IsPoseInPolygon(result?.HitPose) == true)
                {
                    // SurfaceFound is written on the UI thread, the same thread on which
                    // MainMeasureButton reads it.
                    RunOnUiThread(() =>
                    {
                        SurfaceFound = true;
                        SurfaceIndicator.Visibility = ViewStates.Invisible;
                    });

                    // Only the first unplaced anchor follows the hit. The old anchor is taken out
                    // of the list and detached before the new one is added, so only one preview
                    // anchor exists at a time.
                    if (!FirstAnchorPlaced)
                    {
                        if (FirstAnchor != null)
                        {
                            mAnchors.Remove(FirstAnchor);
                            FirstAnchor.Detach();
                        }

                        FirstAnchor = result.CreateAnchor();
                        mAnchors.Add(FirstAnchor);
                    }
                    else if (!SecondAnchorPlaced)
                    {
                        if (SecondAnchor != null)
                        {
                            mAnchors.Remove(SecondAnchor);
                            SecondAnchor.Detach();
                        }

                        SecondAnchor = result.CreateAnchor();
                        mAnchors.Add(SecondAnchor);
                    }

                    // Runs while the first point is fixed, whether or not the second point is. The
                    // second anchor follows the hit point, so the live reading tracks the user's
                    // aim.
                    if (FirstAnchorPlaced)
                    {
                        RunOnUiThread(() =>
                        {
                            if (FirstAnchor != null && SecondAnchor != null)
                            {
                                // Distance between the two anchor poses, converted from meters to
                                // inches for display.
                                string measurement = MathHelper.ConvertMetersToInches(MathHelper.CalculateLength(FirstAnchor.Pose, SecondAnchor.Pose)).ToString();
                                MeasurementView.Text = measurement;
                                MeasurementView.Visibility = ViewStates.Visible;
                            }
                        });
                    }

                    // Returning here skips the code below that would set "no surface".
                    return;
                }
            }

            RunOnUiThread(() => {
                SurfaceFound = false;
                SurfaceIndicator.Visibility = ViewStates.Visible;
            });
        }

        /// <summary>
        /// Click handler that works as a step machine. With a surface in view, the first tap fixes
        /// point one and the second tap fixes point two. The third tap records the distance as the
        /// next unrecorded dimension, clears the points and moves to the next prompt. So each
        /// dimension takes three taps, and taps are ignored while no surface is found.
        /// </summary>
        private void MainMeasureButton()
        {
            if (SurfaceFound)
            {

                if (!FirstAnchorPlaced)
                {
                    FirstAnchorPlaced = true;
                }
                else if (!SecondAnchorPlaced)
                {
                    SecondAnchorPlaced = true;
                }
                else if (!lengthComplete)
                {
                    // Uses the two anchors fixed by the earlier taps. Both were set in
                    // UpdateAnchors before SurfaceFound could become true.
                    _length = MathHelper.CalculateLength(FirstAnchor.Pose, SecondAnchor.Pose);
                    UpdateUI(LENGTH);
                    lengthComplete = true;

                    ShowMessage(STEP_THREE);

                    // Points are cleared and both placed flags reset, so the next frames begin a
                    // new preview first anchor for the width.
                    RemovePoints();
                    FirstAnchorPlaced = SecondAnchorPlaced = false;

                    RunOnUiThread(() =>
                    {
                        MeasurementView.Text = "";
                        MeasurementView.Visibility = ViewStates.Invisible;
                    });

                }
                else if (!widthComplete)
                {
                    _width = MathHelper.CalculateLength(FirstAnchor.Pose, SecondAnchor.Pose);
                    UpdateUI(WIDTH);
                    widthComplete = true;

                    ShowMessage(STEP_FOUR);

                    RemovePoints();
                    FirstAnchorPlaced = SecondAnchorPlaced = false;

                    RunOnUiThread(() =>
                    {
                        MeasurementView.Text = "";
                        MeasurementView.Visibility = ViewStates.Invisible;
                    });

                }
                else
                {
                    // The height is the last dimension. No completion flag is checked here, and
                    // MeasurementsCompleted ends the activity.
                    _height = MathHelper.CalculateLength(FirstAnchor.Pose, SecondAnchor.Pose);
                    UpdateUI(HEIGHT);
                    heightComplete = true;

                    RunOnUiThread(() => {
                        MeasurementView.Text = "";
                        MeasurementView.Visibility = ViewStates.Invisible;
                    });
                    MeasurementsCompleted();
                }
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The layout must be set before any FindViewById call.
            SetContentView(Resource.Layout.activity_dimensionalizer);

            mSurfaceView = FindViewById<GLSurfaceView>(Resource.Id.surfaceview);
            mDisplayRotationHelper = new DisplayRotationHelper(this);
            mHitResults = new JavaList<HitResult>();

            InitializeButtons();
            // Sets this activity as the renderer. GL callbacks start only after the surface view
            // is resumed in OnResume.
            InitializeRenderer();
            InitializeViews();

            brush = new GlHelper();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Creates the session only once. Later resumes only resume the existing session.
            if (mSession == null)
            {
                System.Exception exception = null;
                string message = null;
                try
                {
                    // With mUserRequestedInstall true, RequestInstall may start the ARCore install
                    // flow and return InstallRequested. The activity then returns, and this method
                    // runs again when the user comes back.
                    var installStatus = ArCoreApk.Instance.RequestInstall(this, mUserRequestedInstall);
                    if (installStatus == ArCoreApk.InstallStatus.Installed)
                    {
                        mSession = new Session(this);
                    }
                    if (installStatus == ArCoreApk.InstallStatus.InstallRequested)
                    {
                        mUserRequestedInstall = false;
                        return;
                    }

                    // The session is created before camera permission is checked. Without
                    // permission the method returns after asking, so the session is not resumed,
                    // and OnResume runs again once the permission dialog closes.
                    if (AndroidX.Core.Content.ContextCompat.CheckSelfPermission(this, Manifest.Permission.Camera) != global::Android.Content.PM.Permission.Granted)
                    {
                        AndroidX.Core.App.ActivityCompat.RequestPermissions(this, new string[] { Manifest.Permission.Camera }, 0);
                        return;
                    }
                }
                catch (UnavailableArcoreNotInstalledException e)
                {
                    message = AppStringResources.arcore_need_install;
                    exception = e;
                }
                catch (UnavailableUserDeclinedInstallationException e)
                {
                    message = AppStringResources.arcore_need_install;
                    exception = e;
                }
                catch (UnavailableApkTooOldException e)
                {
                    message = AppStringResources.arcore_update;
                    exception = e;
                }
                catch (UnavailableSdkTooOldException e)
                {
                    message = AppStringResources.app_update;
                    exception = e;
                }
                catch (UnavailableDeviceNotCompatibleException e)
                {
                    message = AppStringResources.arcore_unsupported;
                    exception = e;
                }
                catch (System.Exception e)
                {
                    message = AppStringResources.arcore_failed;
                    exception = e;
                }

                // message is set only by the catch blocks. The dialog cannot be cancelled, and OK
                // finishes the activity.
                if (message != null)
                {
                    var builder = new AlertDialog.Builder(this);
                    builder.SetTitle(AppStringResources.sys_error);
                    builder.SetMessage(message);
                    builder.SetCancelable(false);
                    builder.SetPositiveButton(AppStringResources.ok, (s, ev) => {
                        Finish();
                        Log.Error("EXCEPTION", exception.Message);
                    });

                    builder.Show();
                }
            }

            try
            {
                // Resume can throw CameraNotAvailableException if another app holds the camera.
                if (mSession != null)
                    mSession.Resume();
            }
            catch (CameraNotAvailableException e)
            {
                var builder = new AlertDialog.Builder(this);

                builder.SetTitle(AppStringResources.sys_error);
                builder.SetMessage(AppStringResources.arcore_camera_unavailable);

                builder.SetPositiveButton(AppStringResources.ok, (s, ev) => {
                    mSession = null;
                    Log.Error("EXCEPTION", e.Message);
                    // Return sends a result with whatever has been measured so far. Values still
                    // at -1 go through the same inch conversion.
                    Return();
                });

                builder.Show();
            }

            // The surface view and rotation helper are resumed even when no session exists.
            // OnDrawFrame then only clears the screen, because the session is null.
            mSurfaceView.OnResume();
            mDisplayRotationHelper.OnResume();

            // Resets the prompt to step one on every resume.
            ShowMessage(STEP_ONE);
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Pausing is skipped when no session was created.
            if (mSession != null)
            {
                mDisplayRotationHelper.OnPause();
                mSurfaceView.OnPause();
                mSession.Pause();
            }
        }

        /// <summary>
        /// Collects every plane the session is tracking and draws it. It shows the step-two prompt
        /// the first time any plane exists, then draws the anchors. It is called with the anchor
        /// lock held.
        /// </summary>
        private void DrawObjects(float[] projmtx, float[] viewmtx, float lightIntensity)
        {
            var allPlanes = new List<Plane>();

            foreach (var p in mSession.GetAllTrackables(Java.Lang.Class.FromType(typeof(Plane))))
            {
                var plane = (Plane)p;
                allPlanes.Add(plane);
                if (!floorScanned)
                {
                    floorScanned = true;
                    ShowMessage(STEP_TWO);
                }
            }
            // The display-oriented camera pose is passed to the plane renderer together with the
            // projection matrix.
            brush.DrawPlanes(allPlanes, currentFrame.Camera.DisplayOrientedPose, projmtx);

            DrawAnchors(projmtx, viewmtx, lightIntensity);
        }

        //Cycle through each anchor and render if found to be tracking.
        private void DrawAnchors(float[] projmtx, float[] viewmtx, float lightIntensity)
        {
            // Temporary 4×4 model matrix, refilled for each anchor from its pose.
            float[] mAnchorNode = new float[16];

            foreach (Anchor anchor in mAnchors)
            {
                // Anchors that are paused or stopped are not drawn. Their poses may be stale.
                if (anchor.TrackingState == TrackingState.Tracking)
                {
                    //Add the anchor to the anchor matrix.
                    anchor.Pose.ToMatrix(mAnchorNode, 0);

                    //Draw the anchor point.
                    brush.DrawCornerNode(mAnchorNode, viewmtx, projmtx, lightIntensity);

                    // The line check sits inside the loop, so the line is drawn once for each
                    // tracking anchor, and only after the first point is fixed.
                    if (FirstAnchorPlaced && FirstAnchor != null && SecondAnchor != null)
                    {
                        brush.DrawLine(FirstAnchor, SecondAnchor, viewmtx, projmtx, lightIntensity);
                    }
                }
            }
        }

        private void InitializeButtons()
        {
            createPointButton = FindViewById<Button>(Resource.Id.createPointButton);
            createPointButton.Click += (a, b) => MainMeasureButton();

            undoButton = FindViewById<ImageButton>(Resource.Id.undoButton);
            undoButton.Click += (a, b) => Undo();
        }

        private void InitializeRenderer()
        {
            // Keeping the EGL context on pause lets the renderers' GL resources survive pause and
            // resume without calling OnSurfaceCreated again.
            mSurfaceView.PreserveEGLContextOnPause = true;
            mSurfaceView.SetEGLContextClientVersion(2);
            // RGBA with 8 bits per channel, a 16-bit depth buffer and no stencil buffer, on OpenGL
            // ES 2.0 as set above.
            mSurfaceView.SetEGLConfigChooser(8, 8, 8, 8, 16, 0);
            mSurfaceView.SetRenderer(this);
            // Draws continuously, so anchors are tested and moved on every frame, not only on
            // touch.
            mSurfaceView.RenderMode = Rendermode.Continuously;
        }

        private void InitializeViews()
        {
            marker = FindViewById<TextView>(Resource.Id.marker);

            lengthView = FindViewById<TextView>(Resource.Id.lengthView);
            widthView = FindViewById<TextView>(Resource.Id.widthView);
            heightView = FindViewById<TextView>(Resource.Id.heightView);

            SurfaceIndicator = FindViewById<TextView>(Resource.Id.surfaceIndicator);
            MeasurementView = FindViewById<TextView>(Resource.Id.measurementView);

            lengthView.Text = AppStringResources.length;
            widthView.Text = AppStringResources.width;
            heightView.Text = AppStringResources.height;

            // The live measurement label starts hidden. The surface indicator starts visible until
            // a plane hit is found.
            MeasurementView.Text = " ";
            MeasurementView.Visibility = ViewStates.Invisible;
            SurfaceIndicator.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Called from the UI thread after the height tap. Return builds and sends the result
        /// intent.
        /// </summary>
        private void MeasurementsCompleted()
        {
            RunOnUiThread(() => {
                Return();
            });
        }

        /// <summary>
        /// Shows the three measurements in inches for the user to accept. The format arguments are
        /// passed in the order length, width, height. OK returns the result, Restart and dismissal
        /// both call Reset. When OK is pressed, Return has already set the result before the
        /// dismiss listener runs Reset.
        /// </summary>
        private void DisplayConfirmationAlert()
        {
            RunOnUiThread(() => {
                var builder = new AlertDialog.Builder(this);

                builder.SetTitle(AppStringResources.accept_measurements);
                builder.SetMessage(string.Format(
                    AppStringResources.length_in_result + "\n" +
                    AppStringResources.width_in_result + "\n" +
                    AppStringResources.height_in_result + "\n",
                    MathHelper.ConvertMetersToInches(_length),
                    MathHelper.ConvertMetersToInches(_width),
                    MathHelper.ConvertMetersToInches(_height)
                ));

                builder.SetPositiveButton(AppStringResources.ok, (s, ev) => {
                    Return();
                });

                builder.SetNegativeButton(AppStringResources.restart, (s, ev) => {
                    Reset();
                });

                builder.SetOnDismissListener(new OnDismissListener(() => { Reset(); }));

                builder.Show();
            });
        }

        /// <summary>
        /// Detaches every anchor and empties the list under the same lock that OnDrawFrame holds.
        /// ToList copies the list, so detaching cannot change the list while it is being looped
        /// over.
        /// </summary>
        private void RemovePoints()
        {
            lock (mAnchors)
            {
                foreach (Anchor a in mAnchors?.ToList())
                {
                    a?.Detach();
                }
                mAnchors?.Clear();
            }
        }

        /// <summary>
        /// Puts one dimension label back to its bare caption. The codes match LENGTH, WIDTH and
        /// HEIGHT.
        /// </summary>
        private void RemoveDimension(int dimension)
        {
            RunOnUiThread(() => {
                switch (dimension)
                {
                    case 1:
                        lengthView.Text = AppStringResources.length;
                        break;
                    case 2:
                        widthView.Text = AppStringResources.width;
                        break;
                    case 3:
                        heightView.Text = AppStringResources.height;
                        break;
                    default:
                        System.Console.WriteLine("Incorrect dimension.");
                        break;
                }
            });
            
        }

        /// <summary>
        /// Clears all points, values, labels and flags, and goes back to the step-two prompt.
        /// floorScanned stays set, so the floor does not need scanning again. It touches
        /// MeasurementView directly, so it must run on the UI thread, as it does from the dialog
        /// callbacks.
        /// </summary>
        private void Reset()
        {
            RemovePoints();

            _length = -1;
            _height = -1;
            _width = -1;

            RunOnUiThread(() => {
                lengthView.Text = AppStringResources.length;
                widthView.Text = AppStringResources.width;
                heightView.Text = AppStringResources.height;
            });

            lengthComplete = false;
            widthComplete = false;
            boxAdjusted = false;
            heightComplete = false;

            ShowMessage(STEP_TWO);


            FirstAnchorPlaced = SecondAnchorPlaced = false;
            // Both anchor references are cleared, so UpdateAnchors creates a new first anchor
            // without detaching an old one.
            FirstAnchor = SecondAnchor = null;
            MeasurementView.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Steps back one level. If a point is placed in the current dimension, it drops the
        /// points. Otherwise it clears the last recorded dimension, width before length, and
        /// restores that step's prompt. A recorded height is never undone here, because recording
        /// it ends the activity.
        /// </summary>
        private void Undo()
        {
            if (FirstAnchorPlaced)
            {
                FirstAnchorPlaced = SecondAnchorPlaced = false;
                MeasurementView.Visibility = ViewStates.Invisible;
                RemovePoints();
            }
            else if (!_width.Equals(-1))
            {
                _width = -1;
                widthComplete = false;
                widthView.Text = AppStringResources.width;
                ShowMessage(STEP_THREE);
            }
            else if (!_length.Equals(-1))
            {
                _length = -1;
                lengthComplete = false;
                lengthView.Text = AppStringResources.length;
                ShowMessage(STEP_TWO);
            }
        }

        /// <summary>
        /// Converts all three meter values to inches and returns them in the extras "length",
        /// "width" and "height" with Result.Ok, then closes the activity.
        /// </summary>
        private void Return()
        {
            var dims = new PackageDimensions
            {
                Length = MathHelper.ConvertMetersToInches(_length),
                Width = MathHelper.ConvertMetersToInches(_width),
                Height = MathHelper.ConvertMetersToInches(_height)
            };

            Intent returnData = new Intent();
            returnData.PutExtra("length", dims.Length);
            returnData.PutExtra("width", dims.Width);
            returnData.PutExtra("height", dims.Height);

            SetResult(Result.Ok, returnData);
            Finish();
        }

        /// <summary>
        /// Returns a <see cref="Point"/> referring to the device's 
        /// width and height on the user's screen. This is used to determine the center of the 
        /// a user's screen for hit testing purposes.
        /// </summary>
        private Point GetCenterPoint()
        {
            // GetSize writes the display's usable width and height in pixels into the point.
            var display = WindowManager.DefaultDisplay;
            var size = new Point();
            display.GetSize(size);
            return size;
        }

        /// <summary>
        /// Displays the provide string data in a <see cref="Snackbar"/> element on the user's screen.
        /// Indefinite snackbars remain persistently on the screen without dismissal.
        /// </summary>
        /// <param name="step">The message that will be displayed to the user.</param>
        private void ShowMessage(string step)
        {
            // Uses one snackbar for the life of the activity. The first call creates it, stretches
            // it to full width and shows it, and later calls only replace its text, so prompts
            // never stack.
            RunOnUiThread(() => {
                if (mLoadingMessageSnackbar == null)
                {
                    mLoadingMessageSnackbar = Snackbar.Make(FindViewById(Resource.Id.surfaceview), step, Snackbar.LengthIndefinite);
                    var view = mLoadingMessageSnackbar.View;

                    // The cast expects the snackbar view's layout parameters to be FrameLayout
                    // parameters.
                    var p = (FrameLayout.LayoutParams)view.LayoutParameters;
                    p.Gravity = GravityFlags.FillHorizontal;
                    view.LayoutParameters = p;

                    mLoadingMessageSnackbar.View.SetBackgroundColor(Color.DarkGray);
                    mLoadingMessageSnackbar.Show();
                }
                else
                {
                    mLoadingMessageSnackbar.SetText(step);
                }
            });
        }

        /// <summary>
        /// Appends the dimension's value in inches to its label on the UI thread. For example, a
        /// caption like "Length: " becomes "Length: 12.5". RemoveDimension or Reset restores the
        /// bare caption.
        /// </summary>
        private void UpdateUI(int dimension)
        {
            RunOnUiThread(() =>
            {
                float imperialLength;

                switch (dimension)
                {
                    case 1:
                        imperialLength = MathHelper.ConvertMetersToInches(_length);
                        lengthView.Text += imperialLength.ToString();
                        break;
                    case 2:
                        imperialLength = MathHelper.ConvertMetersToInches(_width);
                        widthView.Text += imperialLength.ToString();
                        break;
                    case 3:
                        imperialLength = MathHelper.ConvertMetersToInches(_height);
                        heightView.Text += imperialLength.ToString();
                        break;
                    default:
                        System.Console.WriteLine("Incorrect dimension.");
                        break;
                }
            });
        }
    }

    /// <summary>
    /// Gesture listener that forwards single-tap-up and down events to optional delegates. It
    /// returns false, which reports the event as not handled, when no delegate is set.
    /// </summary>
    internal class SimpleGestureDetector : GestureDetector.SimpleOnGestureListener
    {
        public Func<MotionEvent, bool> SingleTapUpHandler { get; set; }
        public override bool OnSingleTapUp(MotionEvent e)
            => SingleTapUpHandler?.Invoke(e) ?? false;

        public Func<MotionEvent, bool> DownHandler { get; set; }
        public override bool OnDown(MotionEvent e)
            => DownHandler?.Invoke(e) ?? false;
    }

    /// <summary>
    /// Wraps a C# Action in a Java-side dismiss listener. It derives from Java.Lang.Object so
    /// Android can hold it as a callback.
    /// </summary>
    class OnDismissListener : Java.Lang.Object, IDialogInterfaceOnDismissListener
    {
        readonly Action action;

        public OnDismissListener(Action action)
        {
            this.action = action;
        }

        public void OnDismiss(IDialogInterface dialog)
        {
            // The action is called on every dismissal, whichever button closed the dialog.
            action.Invoke();
        }
    }

}
