/*
 * Binds a Java class derived from Ybyyyy and carries one string-and-char method across JNI in both
 * directions. Managed callers reach the Java method through B0068hh00680068h. Java calls on a
 * managed subclass arrive through n_B0068hh00680068h, whose wrapped delegate
 * GetB0068hh00680068h_Ljava_lang_String_CHandler builds once and keeps. Every lookup goes through
 * the static _members, which pairs the Java class path with this managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Cwlloqykhctikvw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byybyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/cwlloqykhctikvw/byybyy", DoNotGenerateAcw=true)]
	public class Byybyy : global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Ybyyyy {
		/// <summary>
		/// Cached marshaling delegate for the Java-to-managed callback. It stays null until the
		/// handler getter first runs, and later calls reuse it.
		/// </summary>
		static Delegate? cb_b0068hh00680068h_Ljava_lang_String_C;

		internal static new nint class_ref {
			get {
				// JNI class handle resolved through _members. The `new` hides the base binding's
				// handle, so this type reports its own Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overridden so inherited Java.Lang.Object code resolves methods and fields against
			// this Java class rather than the base binding.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Together with ThresholdType, marks this binding level, so the runtime can tell a
			// call on this exact type from one made for a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this peer takes over
		/// the given reference.
		/// </summary>
		protected Byybyy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every constructor, method and field lookup in this class resolves against this path, so
		/// it must name the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/cwlloqykhctikvw/byybyy", typeof (Byybyy));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byybyy']/constructor[@name='byybyy' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Byybyy () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the runtime is activating this peer for a Java object that
			// already exists, so no second object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java side for the actual runtime type, which for a managed subclass is
			// that subclass's Java class.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes ownership of the returned local reference, so no separate delete follows.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same ()V signature. It must follow
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetB0068hh00680068h_Ljava_lang_String_CHandler ()
		{
			// Connector named in the Register attribute below. The null check means the wrapped
			// delegate is built only on first use.
			if (cb_b0068hh00680068h_Ljava_lang_String_C == null)
				cb_b0068hh00680068h_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B0068hh00680068h_Ljava_lang_String_C);
			return cb_b0068hh00680068h_Ljava_lang_String_C;
		}

		/// <summary>
		/// Runs when Java calls the method on an object whose managed peer overrides it. It finds
		/// the peer for native__this, converts the Java string (null for a zero reference), calls
		/// the managed method and returns a new Java string reference for the result.
		/// </summary>
		static IntPtr n_B0068hh00680068h_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Byybyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Cwlloqykhctikvw.Byybyy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.B0068hh00680068h (p0!, p1));
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.cwlloqykhctikvw']/class[@name='byybyy']/method[@name='b0068hh00680068h' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[global::Android.Runtime.Register ("b0068hh00680068h", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB0068hh00680068h_Ljava_lang_String_CHandler")]
		public override unsafe string? B0068hh00680068h (string? p0, char p1)
		{
			// A null p0 becomes a zero reference, which Java sees as a null string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two stack slots in signature order: the string reference first, then the char.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Looked up by name plus JNI signature. For a managed subclass, the threshold
				// members let the runtime call the Java body non-virtually instead of looping back
				// into the managed override.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("b0068hh00680068h.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				// TransferLocalRef frees the returned local reference after conversion. A null
				// Java result comes back as null.
				return JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the call throws, so the argument's local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning restore 0169
	}
}
