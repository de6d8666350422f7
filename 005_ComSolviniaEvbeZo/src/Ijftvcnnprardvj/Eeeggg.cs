/*
 * Exposes a Java class to managed code through JNI. Static int properties read and write Java
 * static fields, a static method calls a Java static, and the string-and-two-chars method crosses
 * in both directions. A managed call packs its arguments into a stack array and invokes the Java
 * method virtually. A call from Java enters through a lazily built connector delegate, which turns
 * JNI handles back into a managed object and string, runs the managed override and returns a new
 * Java string. Every member resolves through the single shared _members table keyed on the Java
 * class path.
 */
using System;
using Android.Runtime;
using Java.Interop;

using System.Diagnostics.CodeAnalysis;
using AndroidRuntime = Android.Runtime;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	[Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeggg", DoNotGenerateAcw=true)]
	public class Eeeggg : Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeeegg {
		/// <summary>
		/// Java name of a static int field; the properties append ".I" to form the
		/// name-plus-JNI-type key that the static field lookup expects.
		/// </summary>
		const string jniStaticFieldB00790079yPrefix = "b00790079yy0079y";
		/// <summary>
		/// Holds the connector delegate after the first
		/// GetBe00650065e0065e_Ljava_lang_String_CCHandler call; later calls return this instance
		/// instead of wrapping the callback again.
		/// </summary>
		private static Delegate cb_be00650065e0065e_Ljava_lang_String_CC;
		const string jniStaticFieldBPrefix = "b0079y0079y0079y";
		const string jniStaticFieldByPrefix = "by00790079y0079y";
		const string jniStaticFieldByyPrefix = "byy0079y0079y";
#pragma warning disable CA1707, CS0169, CS0414, CS1591, CS8981, IDE1006
		/// <summary>
		/// Shared lookup table for this Java class; constructor, fields and methods all resolve
		/// through it, and the typeof argument ties the Java class to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/eeeggg", typeof (Eeeggg));

		/// <summary>
		/// Raw JNI class handle for this class, hiding the inherited member of the same name so
		/// callers get this class rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// incoming reference or only borrows it.
		/// </summary>
		protected Eeeggg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Named as the connector in the Register attribute on Be00650065e0065e, so the runtime
		/// calls it when binding the Java method to managed code.
		/// </summary>
		static Delegate GetBe00650065e0065e_Ljava_lang_String_CCHandler ()
		{
			if (cb_be00650065e0065e_Ljava_lang_String_CC == null)
				cb_be00650065e0065e_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Be00650065e0065e_Ljava_lang_String_CC);
			return cb_be00650065e0065e_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Java-to-managed entry: the object and string handles are borrowed (DoNotTransfer) and
		/// not freed here; the managed result becomes a new Java string handle for the caller. A
		/// null Java string reaches the managed method as null despite the ! operator.
		/// </summary>
		private static IntPtr n_Be00650065e0065e_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			Eeeggg __this = global::Java.Lang.Object.GetObject<Eeeggg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = AndroidRuntime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return AndroidRuntime.JNIEnv.NewString (__this.Be00650065e0065e (p0!, p1, p2));
		}
#pragma warning restore CA1707, CS0169, CS0414, CS1591, CS8981, IDE1006

		[Register ("b00790079yy0079y")]
		public static int B00790079yy0079y {
			get {
				// Each get or set crosses JNI with no caching, so a value changed on the Java side
				// is seen on the next read.
				return _members.StaticFields.GetInt32Value (jniStaticFieldB00790079yPrefix + ".I");
			}
			set {
				_members.StaticFields.SetValue (jniStaticFieldB00790079yPrefix + ".I", value);
			}
		}

		[Register ("b0079y0079y0079y")]
		public static int B0079y0079y0079y {
			get {
				return _members.StaticFields.GetInt32Value (jniStaticFieldBPrefix + ".I");
			}
			set {
				_members.StaticFields.SetValue (jniStaticFieldBPrefix + ".I", value);
			}
		}

		[Register ("by00790079y0079y")]
		public static int By00790079y0079y {
			get {
				return _members.StaticFields.GetInt32Value (jniStaticFieldByPrefix + ".I");
			}
			set {
				_members.StaticFields.SetValue (jniStaticFieldByPrefix + ".I", value);
			}
		}

		[Register ("byy0079y0079y")]
		public static int Byy0079y0079y {
			get {
				return _members.StaticFields.GetInt32Value (jniStaticFieldByyPrefix + ".I");
			}
			set {
				_members.StaticFields.SetValue (jniStaticFieldByyPrefix + ".I", value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeeggg']/constructor[@name='eeeggg' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Eeeggg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, and creating
			// another would leave an unowned second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance uses GetType(), so a subclass gets its own Java class; SetHandle
			// then takes over the local reference, and FinishCreateInstance runs the ()V
			// constructor on it.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeeggg']/method[@name='b007900790079y0079y' and count(parameter)=0]"
		[Register ("b007900790079y0079y", "()I", "")]
		public static unsafe int B007900790079y0079y ()
		{
			// Static call on the Java class; the null argument pointer matches the empty parameter
			// list of ()I.
			return _members.StaticMethods.InvokeInt32Method ("b007900790079y0079y.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='eeeggg']/method[@name='be00650065e0065e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("be00650065e0065e", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBe00650065e0065e_Ljava_lang_String_CCHandler")]
		public override unsafe string Be00650065e0065e (string p0, char p1, char p2)
		{
			// Local reference for p0; the finally block deletes it whether the Java call returns
			// or throws, so repeated calls do not fill the local reference table.
			IntPtr native_p0 = AndroidRuntime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Virtual dispatch on the Java side, so a Java override, or a managed one reached
				// through the connector, runs instead of the base body.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("be00650065e0065e.(Ljava/lang/String;CC)Ljava/lang/String;", this, __args);
				// The returned local reference is transferred and released after conversion to a
				// managed string; the ! assumes Java never returns null.
				return AndroidRuntime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				AndroidRuntime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
