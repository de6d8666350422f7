/*
 * Binds a Java class to .NET so managed code can read and write its four static int fields, create
 * instances of it, and call its methods through JNI. All members go through the shared static
 * _members table, which looks up the Java class and each field or method by a name-plus-signature
 * string and caches what it finds. No value is kept on the .NET side, so every property access and
 * call crosses into Java. The overriding methods dispatch on the Java object, so the Java
 * implementation of each one produces the result.
 */
using System;
using Android.Runtime;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeggg']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/geeggg", DoNotGenerateAcw=true)]
	public sealed class Geeggg : global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeggeg {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeggg']/field[@name='b00790079y00790079y']"
		[Register ("b00790079y00790079y")]
		public static int B00790079y00790079y {
			get {
				const string __id = "b00790079y00790079y.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b00790079y00790079y.I";

				// Writes straight into the Java static field; there is no managed copy, so Java
				// code that reads the field sees the new value.
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeggg']/field[@name='b0079yy00790079y']"
		[Register ("b0079yy00790079y")]
		public static int B0079yy00790079y {
			get {
				const string __id = "b0079yy00790079y.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b0079yy00790079y.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeggg']/field[@name='by0079y00790079y']"
		[Register ("by0079y00790079y")]
		public static int By0079y00790079y {
			get {
				const string __id = "by0079y00790079y.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "by0079y00790079y.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeggg']/field[@name='byyy00790079y']"
		[Register ("byyy00790079y")]
		public static int Byyy00790079y {
			get {
				const string __id = "byyy00790079y.I";

			var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "byyy00790079y.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		/// <summary>
		/// Created once per type and shared by every instance and static member; it ties the Java
		/// class name to Geeggg and caches the class reference and member IDs that the ids in this
		/// file look up.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/geeggg", typeof (Geeggg));

		/// <summary>
		/// Raw JNI class handle taken from the cached peer type, so callers inside the assembly can
		/// use it without another class lookup.
		/// </summary>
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
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			// managed type this binding belongs to, so it can judge whether an instance is exactly
			// this type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether the wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		internal Geeggg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeggg']/constructor[@name='geeggg' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Geeggg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, so creating
			// a second one here would leave two Java objects for a single wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// The three steps must stay in this order: the Java object is obtained for the
				// runtime type, then bound to this wrapper (taking over the local reference), and
				// only then is construction finished, so that whatever runs during the Java
				// constructor can find this managed instance.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeggg']/method[@name='b00650065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b00650065ee0065e", "(I)I", "")]
		public override unsafe int B00650065ee0065e (int p0)
		{
			const string __id = "b00650065ee0065e.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int travels in a one-element stack buffer that lives only for this call; the
			// abstract-style invoke dispatches on the Java object, so the override defined on the
			// Java side produces the returned int.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeggg']/method[@name='b0065eee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0065eee0065e", "(I)I", "")]
		public override unsafe int B0065eee0065e (int p0)
		{
			const string __id = "b0065eee0065e.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeggg']/method[@name='b0079y007900790079y' and count(parameter)=0]"
		[Register ("b0079y007900790079y", "()I", "")]
		public static unsafe int B0079y007900790079y ()
		{
			const string __id = "b0079y007900790079y.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeggg']/method[@name='be0065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("be0065ee0065e", "(I)Z", "")]
		public override unsafe bool Be0065ee0065e (int p0)
		{
			const string __id = "be0065ee0065e.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same path as the int overrides, except the Java method's Z (boolean) result comes
			// back as a .NET bool.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeggg']/method[@name='bee0065e0065e' and count(parameter)=0]"
		[Register ("bee0065e0065e", "()I", "")]
		public override unsafe int Bee0065e0065e ()
		{
			const string __id = "bee0065e0065e.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geeggg']/method[@name='byy007900790079y' and count(parameter)=0]"
		[Register ("byy007900790079y", "()I", "")]
		public static unsafe int Byy007900790079y ()
		{
			const string __id = "byy007900790079y.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

	}
}
