/*
 * Managed peer for a sealed Java class. It exposes four Java static int fields as properties,
 * three static int methods, and four instance overrides that forward to the Java object. Every
 * field, method and type lookup goes through the one static `_members` table, which is keyed by
 * the registered Java class path. The public constructor first creates the Java instance and then
 * binds this wrapper to it. Managed code keeps no field values of its own: each property read or
 * write goes straight to the Java static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu {
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mwmwwm", DoNotGenerateAcw=true)]
	public sealed class Mwmwwm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm {
		/// <summary>
		/// Single lookup table for this Java class, shared by every member below. Field and method
		/// IDs are resolved by name and JNI signature against the class found at this path, so the
		/// path string and the `__id` strings must match the Java side exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mwmwwm", typeof (Mwmwwm));

		[Register ("b00790079y007900790079y")]
		public static int B00790079y007900790079y {
			get {
				// The ID has the form "name.signature". ".I" is the JNI signature for a Java `int`
				// field. The value is read from Java on every get, so a change made by Java code
				// shows up on the next read.
				const string __id = "b00790079y007900790079y.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b00790079y007900790079y.I";

				try {
					// The write lands directly in the Java static field. Java code therefore sees
					// it at once, and a later get here returns it.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[Register ("b0079y0079007900790079y")]
		public static int B0079y0079007900790079y {
			get {
				const string __id = "b0079y0079007900790079y.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "b0079y0079007900790079y.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[Register ("by00790079007900790079y")]
		public static int By00790079007900790079y {
			get {
				const string __id = "by00790079007900790079y.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "by00790079007900790079y.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[Register ("byy0079007900790079y")]
		public static int Byy0079007900790079y {
			get {
				const string __id = "byy0079007900790079y.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "byy0079007900790079y.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared table. It hides the base class's
		/// `class_ref`, so code that names this type gets this class rather than the parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base object machinery compares this class handle and the managed type below against
		/// an instance's actual type when it decides how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. `transfer` says whether this wrapper takes over
		/// the reference passed in or leaves the caller owning it.
		/// </summary>
		internal Mwmwwm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwmwwm']/constructor[@name='mwmwwm' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Mwmwwm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer was already bound to a Java object during
			// construction. Going on would create a second Java instance that nothing refers to.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Creation is split in two steps. This step allocates the Java object for the
				// runtime type, and the call below runs the no-argument Java constructor ("()V")
				// on it.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The wrapper takes ownership of the local reference here. This must happen before
				// `FinishCreateInstance`, which needs `this` to already hold the handle.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwmwwm']/method[@name='b006500650065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b006500650065ee0065e", "(I)I", "")]
		public override unsafe int B006500650065ee0065e (int p0)
		{
			// The signature "(I)I" means the method takes one `int` and returns an `int`. The
			// argument is packed into a one-slot stack buffer before the call.
			const string __id = "b006500650065ee0065e.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The abstract-style invoke dispatches virtually on the Java object, so whatever
				// implementation the Java instance has is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwmwwm']/method[@name='b0065e0065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0065e0065ee0065e", "(I)I", "")]
		public override unsafe int B0065e0065ee0065e (int p0)
		{
			// Same shape as the method above: one `int` in, one `int` out, dispatched virtually on
			// the Java object.
			const string __id = "b0065e0065ee0065e.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwmwwm']/method[@name='b007900790079007900790079y' and count(parameter)=0]"
		[Register ("b007900790079007900790079y", "()I", "")]
		public static unsafe int B007900790079007900790079y ()
		{
			// Static, no arguments, returns `int`. A null argument pointer is passed because the
			// signature "()I" takes nothing.
			const string __id = "b007900790079007900790079y.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwmwwm']/method[@name='b0079yyyyy0079' and count(parameter)=0]"
		[Register ("b0079yyyyy0079", "()I", "")]
		public static unsafe int B0079yyyyy0079 ()
		{
			// Another static no-argument `int` method, called on the class rather than on an
			// instance.
			const string __id = "b0079yyyyy0079.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwmwwm']/method[@name='be00650065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("be00650065ee0065e", "(I)Z", "")]
		public override unsafe bool Be00650065ee0065e (int p0)
		{
			// The signature "(I)Z" returns a Java `boolean`, which the boolean invoke converts to
			// a C# `bool`.
			const string __id = "be00650065ee0065e.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwmwwm']/method[@name='beee0065e0065e' and count(parameter)=0]"
		[Register ("beee0065e0065e", "()I", "")]
		public override unsafe int Beee0065e0065e ()
		{
			// Instance method with no parameters. It passes a null argument buffer and dispatches
			// virtually, like the other overrides.
			const string __id = "beee0065e0065e.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mwmwwm']/method[@name='byyyyyy0079' and count(parameter)=0]"
		[Register ("byyyyyy0079", "()I", "")]
		public static unsafe int Byyyyyy0079 ()
		{
			// Static `int` method with no arguments, resolved through the same shared class table.
			const string __id = "byyyyyy0079.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

	}

}
