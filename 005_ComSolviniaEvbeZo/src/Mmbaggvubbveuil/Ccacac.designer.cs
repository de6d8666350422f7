using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil {
	// Metadata.xml XPath class reference: path="/package/class[@name='ccacac']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/mmbaggvubbveuil/ccacac", DoNotGenerateAcw=true)]
	public class Ccacac : global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccaaac {

		// Metadata.xml XPath field reference: path="/package/class[@name='ccacac']/field[@name='b00650065ee0065e']"
		[global::Android.Runtime.Register ("b00650065ee0065e")]
		public static int B00650065ee0065e {
			get {
				return _members.StaticFields.GetInt32Value ("b00650065ee0065e.I");
			}
			set {
				_members.StaticFields.SetValue ("b00650065ee0065e.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='ccacac']/field[@name='b0065e0065e0065e']"
		[global::Android.Runtime.Register ("b0065e0065e0065e")]
		public static int B0065e0065e0065e {
			get {
				return _members.StaticFields.GetInt32Value ("b0065e0065e0065e.I");
			}
			set {
				_members.StaticFields.SetValue ("b0065e0065e0065e.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='ccacac']/field[@name='beeee0065e']"
		[global::Android.Runtime.Register ("beeee0065e")]
		public static int Beeee0065e {
			get {
				return _members.StaticFields.GetInt32Value ("beeee0065e.I");
			}
			set {
				_members.StaticFields.SetValue ("beeee0065e.I", value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "_members.JniPeerType is correctly preserved with the Type passed to its constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Ccacac(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='ccacac']/constructor[@name='ccacac' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniTypeManager.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Ccacac () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='ccacac']/method[@name='b0065eee0065e' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniTypeManager.")]
		[global::Android.Runtime.Register ("b0065eee0065e", "()I", "")]
		public static unsafe int B0065eee0065e ()
		{
			const string __id = "b0065eee0065e.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		static Delegate? cb_b00690069i00690069i_Ljava_lang_String_CC;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "The native registration in the static constructor preserves this method.")]
		static Delegate GetB00690069i00690069i_Ljava_lang_String_CCHandler ()
		{
			if (cb_b00690069i00690069i_Ljava_lang_String_CC == null)
				cb_b00690069i00690069i_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_B00690069i00690069i_Ljava_lang_String_CC);
			return cb_b00690069i00690069i_Ljava_lang_String_CC;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JNIEnv.")]
		static IntPtr n_B00690069i00690069i_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccacac __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Ccacac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.B00690069i00690069i (p0, p1, p2));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='ccacac']/method[@name='b00690069i00690069i' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniTypeManager.")]
		[global::Android.Runtime.Register ("b00690069i00690069i", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetB00690069i00690069i_Ljava_lang_String_CCHandler")]
		public override unsafe string B00690069i00690069i (string p0, char p1, char p2)
		{
			const string __id = "b00690069i00690069i.(Ljava/lang/String;CC)Ljava/lang/String;";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='ccacac']/method[@name='be0065ee0065e' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniTypeManager.")]
		[global::Android.Runtime.Register ("be0065ee0065e", "()I", "")]
		public static unsafe int Be0065ee0065e ()
		{
			const string __id = "be0065ee0065e.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='ccacac']/method[@name='bee0065e0065e' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming incompatibility is expected for Android.Runtime.JniTypeManager.")]
		[global::Android.Runtime.Register ("bee0065e0065e", "()I", "")]
		public static unsafe int Bee0065e0065e ()
		{
			const string __id = "bee0065e0065e.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/ccacac", typeof (Ccacac));
	}
}
