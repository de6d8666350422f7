/*
 * Gives .NET access to a Java class that is used only through static members: four int fields that
 * are read and written in place, plus static methods that return ints, a Long, or nothing. Every
 * member resolves its Java field or method through the shared _members table by a
 * name-and-signature id, and every access goes to Java with no managed caching. The only
 * constructor wraps an existing Java reference and is internal, so there is no public way to
 * create a new Java instance from .NET.
 */
using System;
using Android.Runtime;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegeee']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/gegeee", DoNotGenerateAcw=true)]
	public sealed class Gegeee : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegeee']/field[@name='b00650065e006500650065']"
		[Register ("b00650065e006500650065")]
		public static int B00650065e006500650065 {
			get {
				const string __id = "b00650065e006500650065.I";

			// Each read fetches the current Java value, so two reads in a row can differ if Java
			// code writes the field between them.
			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				// The setter uses the same id as the getter; both must change together if the Java
				// field is renamed or retyped.
				const string __id = "b00650065e006500650065.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegeee']/field[@name='b0065e0065006500650065']"
		[Register ("b0065e0065006500650065")]
		public static int B0065e0065006500650065 {
			get {
				const string __id = "b0065e0065006500650065.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b0065e0065006500650065.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegeee']/field[@name='b0065ee006500650065']"
		[Register ("b0065ee006500650065")]
		public static int B0065ee006500650065 {
			get {
				const string __id = "b0065ee006500650065.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b0065ee006500650065.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegeee']/field[@name='be00650065006500650065']"
		[Register ("be00650065006500650065")]
		public static int Be00650065006500650065 {
			get {
				const string __id = "be00650065006500650065.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "be00650065006500650065.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		/// <summary>
		/// Shared lookup table for the class and all of its members; it is static, so it is built
		/// once when the type is first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/gegeee", typeof (Gegeee));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only to wrap a Java reference that already exists; the transfer flag decides who
		/// owns that reference afterward.
		/// </summary>
		internal Gegeee (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegeee']/method[@name='be0065e006500650065' and count(parameter)=0]"
		[Register ("be0065e006500650065", "()I", "")]
		public static unsafe int Be0065e006500650065 ()
		{
			const string __id = "be0065e006500650065.()I";
			// Calls the static Java method directly on the class, with no argument buffer, and
			// returns its int result.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegeee']/method[@name='bee0065006500650065' and count(parameter)=0]"
		[Register ("bee0065006500650065", "()I", "")]
		public static unsafe int Bee0065006500650065 ()
		{
			const string __id = "bee0065006500650065.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegeee']/method[@name='bwww00770077w' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bwww00770077w", "(I)Ljava/lang/Long;", "")]
		public static unsafe global::Java.Lang.Long? Bwww00770077w (int p0)
		{
			const string __id = "bwww00770077w.(I)Ljava/lang/Long;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java method returns an object reference, which comes back here as a local
			// reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject with TransferLocalRef takes over that local reference and returns a
			// Java.Lang.Long wrapper; a null reference from Java gives null here.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegeee']/method[@name='dbAction' and count(parameter)=0]"
		[Register ("dbAction", "()V", "")]
		public static unsafe void DbAction ()
		{
			const string __id = "dbAction.()V";
			// Runs the static void Java method; there is no result, so any effect happens only on
			// the Java side.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

	}
}
