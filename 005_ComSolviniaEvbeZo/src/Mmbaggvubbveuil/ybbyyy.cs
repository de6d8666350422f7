/*
 * Binds the Java class com/solvinia/EvbeZo/mmbaggvubbveuil/ybbyyy as a subclass of Ybyyyy and
 * overrides one method, Bjjjj006Aj, which takes a string and a char and returns a string. A C#
 * call goes to Java through the shared _members table. A Java call on an object whose managed type
 * overrides the method comes back through the cached handler and n_Bjjjj006Aj_Ljava_lang_String_C
 * into C#. The no-argument constructor creates the Java object unless one is already attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	[global::Android.Runtime.RegisterAttribute ("com/solvinia/EvbeZo/mmbaggvubbveuil/ybbyyy", DoNotGenerateAcw=true)]
	public partial class Ybbyyy : global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ybyyyy {
		
		/// <summary>
		/// Callback delegate for Bjjjj006Aj. It is null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate? cb_bjjjj006Aj_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Found by the handler name in the Register attribute on Bjjjj006Aj. It builds the
		/// delegate once and reuses it.
		/// </summary>
		static Delegate GetBjjjj006Aj_Ljava_lang_String_CHandler ()
		{
			if (cb_bjjjj006Aj_Ljava_lang_String_C == null)
				cb_bjjjj006Aj_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLC_L (n_Bjjjj006Aj_Ljava_lang_String_C));
			return cb_bjjjj006Aj_Ljava_lang_String_C;
		}

		/// <summary>
		/// Java-to-managed entry: it finds the peer without taking the reference, copies the
		/// string, calls the virtual method and returns a new Java string.
		/// </summary>
		static IntPtr n_Bjjjj006Aj_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ybbyyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ybbyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller keeps its string reference, because the JNI frame owns it.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local reference that Java receives.
			return Android.Runtime.JNIEnv.NewString (__this.Bjjjj006Aj (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table tied to ybbyyy and Ybbyyy. All the members here look up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/ybbyyy", typeof (Ybbyyy));

		/// <summary>
		/// Shadows the base class's class_ref with ybbyyy's class handle.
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
			// Makes inherited Ybyyyy code resolve members against ybbyyy.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Class handle compared by the runtime when it picks a dispatch path.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Ybbyyy as the managed peer type. A subclass's GetType() differs from it, and that
			// difference triggers non-virtual calls.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says who owns javaReference.
		/// </summary>
		protected Ybbyyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ybbyyy']/constructor[@name='ybbyyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ybbyyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Using GetType() makes a subclass's generated Java class be created instead of
				// ybbyyy, so overrides are reachable from Java.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the Java construction after the handle is set on this.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='ybbyyy']/method[@name='bjjjj006Aj' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled")]
		[Register ("bjjjj006Aj", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBjjjj006Aj_Ljava_lang_String_CHandler")]
		public override unsafe string Bjjjj006Aj (string p0, char p1)
		{
			// Full JNI signature: a string and a char in, a string out.
			const string __id = "bjjjj006Aj.(Ljava/lang/String;C)Ljava/lang/String;";
			// Local reference for p0, freed in the finally block.
			var p0_ = JNIEnv.NewString (p0);
			try {
				// Two slots, in signature order: the string reference, then the char.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1);
				// For a managed subclass, the call goes to Java non-virtually, so an override
				// calling base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java string and frees its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference, even if the Java call threw.
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

	}
}
