/*
 * Binds a Java class with static int and boolean fields, a no-argument constructor, and static
 * methods that turn a string and several chars into a new string, or that take or return ints.
 * Every member resolves its Java field or method through the shared _members table by a
 * name-and-signature id, and each access crosses JNI. The string methods copy the .NET string into
 * a Java local reference, make the call, read the result back into a .NET string, and release the
 * argument reference in a finally block. The class is not sealed, so managed subclasses can use
 * the protected handle constructor.
 */
using System;
using Android.Runtime;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegegg']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/gegegg", DoNotGenerateAcw=true)]
	public class Gegegg : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegegg']/field[@name='b00790079yyyy']"
		[Register ("b00790079yyyy")]
		public static int B00790079yyyy {
			get {
				const string __id = "b00790079yyyy.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b00790079yyyy.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegegg']/field[@name='b0079y0079yyy']"
		[Register ("b0079y0079yyy")]
		public static int B0079y0079yyy {
			get {
				const string __id = "b0079y0079yyy.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b0079y0079yyy.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegegg']/field[@name='ba0061a006100610061']"
		[Register ("ba0061a006100610061")]
		public static bool Ba0061a006100610061 {
			get {
				// The Z descriptor marks a Java boolean field, which is why this property uses
				// GetBooleanValue and not the Int32 reader.
				const string __id = "ba0061a006100610061.Z";

			var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			set {
				const string __id = "ba0061a006100610061.Z";

				// The value overload of SetValue is chosen by the bool type, so this writes a Java
				// boolean.
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegegg']/field[@name='by0079yyyy']"
		[Register ("by0079yyyy")]
		public static int By0079yyyy {
			get {
				const string __id = "by0079yyyy.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "by0079yyyy.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegegg']/field[@name='byy0079yyy']"
		[Register ("byy0079yyy")]
		public static int Byy0079yyy {
			get {
				const string __id = "byy0079yyy.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "byy0079yyy.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		/// <summary>
		/// The static lookup table that all members in this class share, filled lazily as ids are
		/// first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/gegegg", typeof (Gegegg));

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
		/// Wraps an existing Java reference; subclasses pass transfer to say whether the wrapper
		/// takes over that reference.
		/// </summary>
		protected Gegegg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegegg']/constructor[@name='gegegg' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Gegegg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so only one Java object is
			// created per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// Binding the handle between the start and finish steps lets Java-side
				// construction find this managed instance.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegegg']/method[@name='b0065ee00650065e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("b0065ee00650065e", "(Ljava/lang/String;CC)Ljava/lang/String;", "")]
		public static unsafe string? B0065ee00650065e (string? p0, char p1, char p2)
		{
			const string __id = "b0065ee00650065e.(Ljava/lang/String;CC)Ljava/lang/String;";
			// The .NET string becomes a JNI local reference here; it has to live until the Java
			// call returns, which is why it is released only in finally.
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [3];
				// Arguments go in the order given by the signature: the string handle first, then
				// the two chars as 16-bit Java chars.
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString reads the returned Java string into a .NET string and takes over its
				// local reference, so no separate release is needed.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether or not the call throws, so the argument's local reference is always
				// released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegegg']/method[@name='b0079yyyyy' and count(parameter)=0]"
		[Register ("b0079yyyyy", "()I", "")]
		public static unsafe int B0079yyyyy ()
		{
			const string __id = "b0079yyyyy.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegegg']/method[@name='bee006500650065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bee006500650065e", "(I)V", "")]
		public static unsafe void Bee006500650065e (int p0)
		{
			const string __id = "bee006500650065e.(I)V";
			// The int is passed by value and the method returns void, so nothing comes back to
			// .NET.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegegg']/method[@name='beee00650065e' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char'] and parameter[4][@type='char']]"
		[Register ("beee00650065e", "(Ljava/lang/String;CCC)Ljava/lang/String;", "")]
		public static unsafe string? Beee00650065e (string? p0, char p1, char p2, char p3)
		{
			const string __id = "beee00650065e.(Ljava/lang/String;CCC)Ljava/lang/String;";
			// Same path as the three-argument string method, with one more char argument in the
			// buffer.
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes over the returned local reference while converting it to a .NET string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the string argument's local reference whether the call succeeds or
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='gegegg']/method[@name='by00790079yyy' and count(parameter)=0]"
		[Register ("by00790079yyy", "()I", "")]
		public static unsafe int By00790079yyy ()
		{
			const string __id = "by00790079yyy.()I";
			// A static int query with no arguments; each call goes to Java again, because the
			// result is not stored.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

	}
}
