/*
 * Binds a non-sealed Java class derived directly from Java.Lang.Object, with static methods,
 * static int fields and a parameterless constructor. Every member resolves through the shared
 * _members table by name and JNI signature. Static members act on the Java class and need no
 * instance. The protected wrapping constructor lets managed subclasses attach to existing Java
 * objects.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeeee']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/geeeee", DoNotGenerateAcw=true)]
	public class Geeeee : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeeee']/method[@name='b00650065eee0065' and count(parameter)=0]"
		[Register ("b00650065eee0065", "()I", "")]
		public static unsafe int B00650065eee0065 ()
		{
			// Calls a Java static method with no arguments and returns its int.
			return _members.StaticMethods.InvokeInt32Method ("b00650065eee0065.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeeee']/method[@name='b0065e0065ee0065' and count(parameter)=0]"
		[Register ("b0065e0065ee0065", "()I", "")]
		public static unsafe int B0065e0065ee0065 ()
		{
			// Same static call pattern with a different method key.
			return _members.StaticMethods.InvokeInt32Method ("b0065e0065ee0065.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeeee']/method[@name='b0077w00770077ww' and count(parameter)=0]"
		[Register ("b0077w00770077ww", "()V", "")]
		public static unsafe void B0077w00770077ww ()
		{
			// Void static method: it runs only for its effect on the Java side and returns
			// nothing.
			_members.StaticMethods.InvokeVoidMethod ("b0077w00770077ww.()V", null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeeee']/field[@name='bee0065ee0065']"
		[Register ("bee0065ee0065")]
		public static int Bee0065ee0065 {
			// Reads and writes the Java static int field through JNI on every access.
			get { return _members.StaticFields.GetInt32Value ("bee0065ee0065.I"); }
			set { _members.StaticFields.SetValue ("bee0065ee0065.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeeee']/field[@name='be0065eee0065']"
		[Register ("be0065eee0065")]
		public static int Be0065eee0065 {
			// Same direct field access; an assignment here changes the field for every Java caller
			// too.
			get { return _members.StaticFields.GetInt32Value ("be0065eee0065.I"); }
			set { _members.StaticFields.SetValue ("be0065eee0065.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeeee']/field[@name='b0065eeee0065']"
		[Register ("b0065eeee0065")]
		public static int B0065eeee0065 {
			get { return _members.StaticFields.GetInt32Value ("b0065eeee0065.I"); }
			set { _members.StaticFields.SetValue ("b0065eeee0065.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeeee']/field[@name='beeeee0065']"
		[Register ("beeeee0065")]
		public static int Beeeee0065 {
			get { return _members.StaticFields.GetInt32Value ("beeeee0065.I"); }
			set { _members.StaticFields.SetValue ("beeeee0065.I", value); }
		}

		/// <summary>
		/// Member table for geeeee's Java class, used by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/geeeee", typeof (Geeeee));

		/// <summary>
		/// Hides the base class_ref with this class's own jclass handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Required for proper Acw type support")]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles for generated bindings does not matter")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Required for proper Acw type support")]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so subclasses can wrap existing Java references.
		/// </summary>
		protected Geeeee (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeeee']/constructor[@name='geeeee' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Geeeee ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Create, attach with TransferLocalRef, then finish; no argument references exist, so
			// the finally has nothing to release.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
