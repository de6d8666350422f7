// Stand-in for the Android host (Mono.Android): OpenGL ES surface and calls, for TelleTra's AR
// measuring screen (013). This host has no GPU: a GLSurfaceView keeps its settings and renderer,
// but no GL thread runs, so the renderer is never called; the GLES calls do nothing.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Opengl
{
	public enum Rendermode
	{
		WhenDirty = 0,
		Continuously = 1,
	}

	[Register ("android/opengl/GLSurfaceView", DoNotGenerateAcw = true)]
	public partial class GLSurfaceView : View
	{
		public GLSurfaceView (Context context) : base (context) { }
		public GLSurfaceView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public IRenderer Renderer { get; private set; }
		public virtual bool PreserveEGLContextOnPause { get; set; }
		public virtual Rendermode RenderMode { get; set; } = Rendermode.Continuously;
		public int EGLContextClientVersion { get; private set; }
		public bool IsRunning { get; private set; }

		/// <summary>
		/// The platform view throws IllegalStateException when this or SetEGLConfigChooser comes
		/// after SetRenderer. Here the version is stored at any time.
		/// </summary>
		public virtual void SetEGLContextClientVersion (int version) => EGLContextClientVersion = version;
		/// <summary>
		/// The sizes are ignored and no config is chosen, since no surface is ever created.
		/// </summary>
		public virtual void SetEGLConfigChooser (int redSize, int greenSize, int blueSize, int alphaSize, int depthSize, int stencilSize) { }

		public virtual void SetRenderer (IRenderer renderer)
		{
			if (Renderer != null)
				throw new Java.Lang.IllegalStateException ("setRenderer has already been called for this instance.");
			Renderer = renderer;
		}

		public virtual void OnResume () => IsRunning = true;
		public virtual void OnPause () => IsRunning = false;

		[Register ("android/opengl/GLSurfaceView$Renderer", "", "Android.Opengl.GLSurfaceView/IRendererInvoker")]
		public partial interface IRenderer : IJavaObject
		{
			void OnDrawFrame (Javax.Microedition.Khronos.Opengles.IGL10 gl);
			void OnSurfaceChanged (Javax.Microedition.Khronos.Opengles.IGL10 gl, int width, int height);
			void OnSurfaceCreated (Javax.Microedition.Khronos.Opengles.IGL10 gl, Javax.Microedition.Khronos.Egl.EGLConfig config);
		}
	}

	[Register ("android/opengl/GLES20", DoNotGenerateAcw = true)]
	public partial class GLES20 : Java.Lang.Object
	{
		public const int GlDepthBufferBit = 256;
		public const int GlColorBufferBit = 16384;

		public static void GlClear (int mask) { }
		public static void GlClearColor (float red, float green, float blue, float alpha) { }
		public static void GlViewport (int x, int y, int width, int height) { }
	}
}

namespace Javax.Microedition.Khronos.Opengles
{
	[Register ("javax/microedition/khronos/opengles/GL10", "", "Javax.Microedition.Khronos.Opengles.IGL10Invoker")]
	public partial interface IGL10 : IJavaObject
	{
	}
}

namespace Javax.Microedition.Khronos.Egl
{
	[Register ("javax/microedition/khronos/egl/EGLConfig", DoNotGenerateAcw = true)]
	public abstract partial class EGLConfig : Java.Lang.Object
	{
	}
}
