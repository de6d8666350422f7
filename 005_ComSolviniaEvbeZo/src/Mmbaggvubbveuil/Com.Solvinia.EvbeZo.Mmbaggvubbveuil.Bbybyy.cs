/*
 * Makes a Java class available whose wrapper derives from Bbyyyy, adding a parameterless
 * constructor and an override of one method taking a string and two chars and returning a string.
 * Managed calls reach Java through a virtual JNI call, and Java calls on an object whose managed
 * subclass overrides the method enter through the native callback, which converts the string in
 * and the managed result back to a Java string.
 */
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using System;
using System.Text;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil
{
	[global::Android.Runtime.RegisterAttribute("com/solvinia/EvbeZo/mmbaggvubbveuil/bbybyy", DoNotGenerateAcw=true)]
	public class Bbybyy : global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbyyyy {

		/// <summary>
		/// Lookup table for this class, shared by the constructor and the string method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/bbybyy", typeof (Bbybyy));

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

		protected Bbybyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbybyy']/constructor[@name='bbybyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bbybyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means the object is being constructed from Java, so no
			// second object is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass get its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_b006Ajjj006Aj_Ljava_lang_String_CC;
#pragma warning disable 0169
		static Delegate GetB006Ajjj006Aj_Ljava_lang_String_CCHandler ()
		{
			if (cb_b006Ajjj006Aj_Ljava_lang_String_CC == null)
				cb_b006Ajjj006Aj_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B006Ajjj006Aj_Ljava_lang_String_CC);
			return cb_b006Ajjj006Aj_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Java entry point: finds the wrapper without taking its reference, converts the string,
		/// passes both chars unchanged to the managed override and returns a new Java string local
		/// reference.
		/// </summary>
		static IntPtr n_B006Ajjj006Aj_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Bbybyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewString (__this.B006Ajjj006Aj (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='bbybyy']/method[@name='b006Ajjj006Aj' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("b006Ajjj006Aj", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB006Ajjj006Aj_Ljava_lang_String_CCHandler")]
		public override unsafe string? B006Ajjj006Aj (string? p0, char p1, char p2)
		{
			// Local reference for the argument, deleted in finally even if the call throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (p1);
				__a [2] = new JniArgumentValue (p2);
				// Virtual dispatch on the Java side, so a Java subclass's override runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b006Ajjj006Aj.(Ljava/lang/String;CC)Ljava/lang/String;", this, __a);
				// Converts the result and takes ownership of the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
