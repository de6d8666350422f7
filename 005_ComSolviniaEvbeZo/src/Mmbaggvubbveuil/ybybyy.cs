/*
 * Binds the Java class com/solvinia/EvbeZo/mmbaggvubbveuil/ybybyy as a subclass of Bbyyyy and
 * overrides one method, B006Ajjj006Aj, which takes a string and two chars and returns a string. A
 * C# call goes to Java through _members. A Java call on an object whose managed type overrides the
 * method comes back through the cached handler and n_B006Ajjj006Aj_Ljava_lang_String_CC. The
 * no-argument constructor creates the Java object, using the subclass's own Java class when
 * GetType() is a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/mmbaggvubbveuil/ybybyy", DoNotGenerateAcw=true)]
	public partial class Ybybyy : global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbyyyy {
		
		/// <summary>
		/// Cached callback delegate for B006Ajjj006Aj. It is created on first request.
		/// </summary>
		static Delegate? cb_b006Ajjj006Aj_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// The runtime gets here through the handler name in the Register attribute.
		/// _JniMarshal_PPLCC_L matches one reference and two chars, returning a reference.
		/// </summary>
		static Delegate GetB006Ajjj006Aj_Ljava_lang_String_CCHandler ()
		{
			if (cb_b006Ajjj006Aj_Ljava_lang_String_CC == null)
				cb_b006Ajjj006Aj_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLCC_L (n_B006Ajjj006Aj_Ljava_lang_String_CC));
			return cb_b006Ajjj006Aj_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Java-to-managed entry: the two chars pass through as they are, and only the string needs
		/// converting in each direction.
		/// </summary>
		static IntPtr n_B006Ajjj006Aj_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ybybyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ybybyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string without taking the caller's reference.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the managed result in a new Java string for the return value.
			return Android.Runtime.JNIEnv.NewString (__this.B006Ajjj006Aj (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table tied to the Java class ybybyy.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/ybybyy", typeof (Ybybyy));

		/// <summary>
		/// Hides Bbyyyy's class_ref with ybybyy's class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Inherited Bbyyyy code resolves members against ybybyy.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ybybyy's class handle for runtime dispatch checks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Ybybyy as the managed peer type, compared with GetType() when choosing virtual or
			// non-virtual calls.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor for an existing Java reference.
		/// </summary>
		protected Ybybyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ybybyy']/constructor[@name='ybybyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ybybyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type, which may be a managed subclass's
				// generated class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes Java construction with the ()V constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ybybyy']/method[@name='b006Ajjj006Aj' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[Register ("b006Ajjj006Aj", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB006Ajjj006Aj_Ljava_lang_String_CCHandler")]
		public override unsafe string B006Ajjj006Aj (string p0, char p1, char p2)
		{
			// JNI signature (Ljava/lang/String;CC)Ljava/lang/String;: a string and two chars in, a
			// string out.
			const string __id = "b006Ajjj006Aj.(Ljava/lang/String;CC)Ljava/lang/String;";
			// Local reference for p0, released in finally.
			var p0_ = JNIEnv.NewString (p0);
			try {
				// Three slots in signature order: the string reference, then p1, then p2. Swapping
				// the chars would swap their roles in the Java method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Non-virtual for managed subclasses, virtual otherwise, so an override that calls
				// base does not loop.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java result into a managed string and frees the returned reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference on every exit path.
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

	}
}
