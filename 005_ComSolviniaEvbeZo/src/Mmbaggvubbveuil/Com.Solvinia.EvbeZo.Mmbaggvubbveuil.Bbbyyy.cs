/*
 * Makes a Java class available whose wrapper derives from Ybyyyy, adding a parameterless
 * constructor and an override of one method that takes a string and a char and returns a string.
 * Managed callers reach the Java implementation through a virtual JNI call; Java callers reach an
 * override in a managed subclass through the native callback, which converts the string argument
 * in and the result back out.
 */
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using System;
using System.Text;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil
{
	[global::Android.Runtime.RegisterAttribute("com/solvinia/EvbeZo/mmbaggvubbveuil/bbbyyy", DoNotGenerateAcw=true)]
	public class Bbbyyy : global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ybyyyy {

		/// <summary>
		/// Lookup table for this class, used by the constructor and the string method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/bbbyyy", typeof (Bbbyyy));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected Bbbyyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbyyy']/constructor[@name='bbbyyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bbbyyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the object is being constructed from Java and already has a
			// handle.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass get its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Callback delegate built on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_bjjjj006Aj_Ljava_lang_String_C;
#pragma warning disable 0169
		static Delegate GetBjjjj006Aj_Ljava_lang_String_CHandler ()
		{
			if (cb_bjjjj006Aj_Ljava_lang_String_C == null)
				cb_bjjjj006Aj_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Bjjjj006Aj_Ljava_lang_String_C);
			return cb_bjjjj006Aj_Ljava_lang_String_C;
		}

		/// <summary>
		/// Java entry point: finds the wrapper without taking its reference, converts the string,
		/// calls the managed override and returns a new Java string local reference.
		/// </summary>
		static IntPtr n_Bjjjj006Aj_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbbyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewString (__this.Bjjjj006Aj (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbbyyy']/method[@name='bjjjj006Aj' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("bjjjj006Aj", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBjjjj006Aj_Ljava_lang_String_CHandler")]
		public override unsafe string? Bjjjj006Aj (string? p0, char p1)
		{
			// Local reference for the argument, released in finally.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (p1);
				// Dispatches virtually on the Java side, so a Java subclass's override runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bjjjj006Aj.(Ljava/lang/String;C)Ljava/lang/String;", this, __a);
				// Takes ownership of the returned local reference while converting it to a managed
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
