/*
 * Abstract peer for a second Java class named ybyyyy, this one in the ijftvcnnprardvj package,
 * with one abstract method from a string and a char to a string. Its handler getter, static n_
 * method and cached delegate form the route a Java call takes to the managed override. The string
 * is converted on the way in and the result on the way out.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='ybyyyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/ybyyyy", DoNotGenerateAcw=true)]
	public abstract partial class Ybyyyy : global::Java.Lang.Object {

		/// <summary>
		/// The JNI class name keeps this type apart from the classes of the same name in other
		/// packages, so each Ybyyyy resolves its own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/ybyyyy", typeof (Ybyyyy));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Ybyyyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static Delegate cb_bc0063cc0063c_Ljava_lang_String_C;
#pragma warning disable 0169
		static Delegate GetBc0063cc0063c_Ljava_lang_String_CHandler ()
		{
			if (cb_bc0063cc0063c_Ljava_lang_String_C == null)
				cb_bc0063cc0063c_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Bc0063cc0063c_Ljava_lang_String_C);
			return cb_bc0063cc0063c_Ljava_lang_String_C;
		}

		/// <summary>
		/// The delegate runs this for each Java call, with native__this as the Java receiver and
		/// native_p0 as the string handle.
		/// </summary>
		static IntPtr n_Bc0063cc0063c_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Ybyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Bc0063cc0063c (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Links the Java method bc0063cc0063c, whose signature takes a String and a char and
		/// returns a String, to the override and to the getter named third.
		/// </summary>
		[global::Android.Runtime.Register ("bc0063cc0063c", "(Ljava/lang/String;C)Ljava/lang/String;", "GetBc0063cc0063c_Ljava_lang_String_CHandler")]
		public abstract string Bc0063cc0063c (string p0, char p1);
	}
}
