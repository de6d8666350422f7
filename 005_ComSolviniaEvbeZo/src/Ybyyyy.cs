/*
 * Exposes one Java class to managed code through JNI: each managed member forwards to the Java
 * method of the same name, turning strings, collections and peer objects into JNI handles and
 * turning results back. The shared _members table holds the Java class and resolves each method
 * from the "name.signature" key built in that member. Virtual instance methods are paired with a
 * static n_ callback and a lazily built delegate, so a call made from the Java side reaches a
 * managed override. Static methods have no callback, because Java cannot route them to an
 * override. Local references made for arguments are deleted in finally blocks, and peer arguments
 * are held with GC.KeepAlive until the Java call returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybyyyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ybyyyy", DoNotGenerateAcw=true)]
	public class Ybyyyy : global::Java.Lang.Object {
		/// <summary>
		/// Every member of this type resolves its Java class and method IDs through this one table.
		/// The class path string must match the Java class exactly, or every lookup below fails at
		/// run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/solvinia/EvbeZo/ybyyyy", typeof (Ybyyyy));

		/// <summary>
		/// Raw JNI class handle taken from the same peer type, hiding the base class's member of
		/// the same name via new.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table here makes the base Java.Lang.Object resolve members against
		/// this class instead of its own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type tell the base class which Java class and managed type this
		/// binding belongs to. The invoke helpers use them to choose between virtual and
		/// non-virtual calls for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper must be made for a Java object that already exists; transfer
		/// states whether this wrapper takes over the given reference.
		/// </summary>
		protected Ybyyyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybyyyy']/field[@name='b0066f006600660066f']"
		[Register ("b0066f006600660066f")]
		public const /* int64 */ long B0066f006600660066f = (/* int64 */ 4);
		/// <summary>
		/// Cached callback delegate, null until the getter named in the method's Register attribute
		/// is first asked for it.
		/// </summary>
		static Delegate cb_b0078007800780078x0078;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and hands back the same instance on every later
		/// request.
		/// </summary>
		static Delegate GetB0078007800780078x0078Handler ()
		{
			if (cb_b0078007800780078x0078 == null)
				cb_b0078007800780078x0078 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_B0078007800780078x0078);
			return cb_b0078007800780078x0078;
		}

		/// <summary>
		/// Entry point for calls from Java. GetObject with DoNotTransfer finds the managed peer
		/// without taking Java's reference. The managed result is then turned into a new local Java
		/// Set reference, which Java receives.
		/// </summary>
		static IntPtr n_B0078007800780078x0078 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.B0078007800780078x0078 ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybyyyy']/method[@name='b0078007800780078x0078' and count(parameter)=0]"
		[Register ("b0078007800780078x0078", "()Ljava/util/Set;", "GetB0078007800780078x0078Handler")]
		public unsafe virtual global::System.Collections.Generic.ICollection<string> B0078007800780078x0078 ()
		{
			// The key joins the Java name with the JNI signature "()Ljava/util/Set;", meaning no
			// parameters and a Set result. It must match the Register attribute above.
			const string __id = "b0078007800780078x0078.()Ljava/util/Set;";

			// Null argument pointer because the Java method takes no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets the wrapper take over the returned local reference, so no
			// separate delete is needed; the Set is seen through a JavaSet<string> view.
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}


		/// <summary>
		/// An empty connector marks a static method, which has no callback and cannot be overridden
		/// from managed code.
		/// </summary>
		[Register ("b00780078x007800780078", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool B00780078x007800780078 (string? p0, string? p1)
		{
			// Each string becomes a new local Java reference that this method owns and must
			// delete.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Two stack slots, filled in the order of the signature (String, String); a
				// mismatch would pass the wrong argument to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Static boolean call; Z in the signature is the JNI code for boolean, so no
				// handle needs converting.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("b00780078x007800780078.(Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Deleting both local references in finally frees them even if the Java call
				// throws, so repeated calls do not fill the local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback cache for the method that takes one long and returns a Map.
		/// </summary>
		static Delegate cb_b00780078x0078x0078_J;
#pragma warning disable 0169
		static Delegate GetB00780078x0078x0078_JHandler ()
		{
			if (cb_b00780078x0078x0078_J == null)
				cb_b00780078x0078x0078_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_B00780078x0078x0078_J);
			return cb_b00780078x0078x0078_J;
		}

		static IntPtr n_B00780078x0078x0078_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Java passes the long directly; the managed dictionary result is turned into a new
			// local Map reference for Java.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.B00780078x0078x0078 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybyyyy']/method[@name='b00780078x0078x0078' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("b00780078x0078x0078", "(J)Ljava/util/Map;", "GetB00780078x0078x0078_JHandler")]
		public unsafe virtual global::System.Collections.Generic.IDictionary<string, string> B00780078x0078x0078 (long p0)
		{
			// J in the signature is the JNI code for long, so one long goes in and a java.util.Map
			// comes out.
			const string __id = "b00780078x0078x0078.(J)Ljava/util/Map;";

			var __args = stackalloc JniArgumentValue [1];
			// A long travels by value, so there is no local reference to delete and no
			// try/finally.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Map is seen through a JavaDictionary<string, string> view that takes over the
			// returned local reference.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_b00780078xx00780078_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetB00780078xx00780078_Ljava_lang_String_Handler ()
		{
			if (cb_b00780078xx00780078_Ljava_lang_String_ == null)
				cb_b00780078xx00780078_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B00780078xx00780078_Ljava_lang_String_);
			return cb_b00780078xx00780078_Ljava_lang_String_;
		}

		/// <summary>
		/// String parameter case: Java owns native_p0, so it is read but never deleted here.
		/// </summary>
		static IntPtr n_B00780078xx00780078_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Ybyyyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the Java string's text into a managed string and leaves Java's
			// reference alone.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString makes a fresh local Java string from the managed result, which becomes the
			// callback's return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.B00780078xx00780078 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybyyyy']/method[@name='b00780078xx00780078' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("b00780078xx00780078", "(Ljava/lang/String;)Ljava/lang/String;", "GetB00780078xx00780078_Ljava_lang_String_Handler")]
		public unsafe virtual string? B00780078xx00780078 (string? p0)
		{
			// String in, String out; the key must match the Register signature.
			const string __id = "b00780078xx00780078.(Ljava/lang/String;)Ljava/lang/String;";

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef reads the returned string and frees its local reference in one
				// step; a null Java result gives a null managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference is deleted here; the result reference was already
				// freed by GetString.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_b0078x00780078x0078;
#pragma warning disable 0169
		static Delegate GetB0078x00780078x0078Handler ()
		{
			if (cb_b0078x00780078x0078 == null)
				cb_b0078x00780078x0078 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_B0078x00780078x0078);
			return cb_b0078x00780078x0078;
		}

		/// <summary>
		/// Returns a local Java reference to the Byybbb object the managed method produced.
		/// </summary>
		static IntPtr n_B0078x00780078x0078 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.B0078x00780078x0078 ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybyyyy']/method[@name='b0078x00780078x0078' and count(parameter)=0]"
		[Register ("b0078x00780078x0078", "()Lcom/solvinia/EvbeZo/byybbb;", "GetB0078x00780078x0078Handler")]
		public unsafe virtual global::Com.Solvinia.EvbeZo.Byybbb? B0078x00780078x0078 ()
		{
			const string __id = "b0078x00780078x0078.()Lcom/solvinia/EvbeZo/byybbb;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject reuses an existing managed peer for the returned Java object, or builds a
			// wrapper if none exists, and takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Byybbb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_b0078x0078x00780078;
#pragma warning disable 0169
		static Delegate GetB0078x0078x00780078Handler ()
		{
			if (cb_b0078x0078x00780078 == null)
				cb_b0078x0078x00780078 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B0078x0078x00780078);
			return cb_b0078x0078x00780078;
		}

		/// <summary>
		/// Boolean results cross JNI as plain values, so nothing needs wrapping or freeing.
		/// </summary>
		static bool n_B0078x0078x00780078 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.B0078x0078x00780078 ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybyyyy']/method[@name='b0078x0078x00780078' and count(parameter)=0]"
		[Register ("b0078x0078x00780078", "()Z", "GetB0078x0078x00780078Handler")]
		public unsafe virtual bool B0078x0078x00780078 ()
		{
			const string __id = "b0078x0078x00780078.()Z";

			// Virtual boolean call with no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_b0078xx007800780078_Lcom_solvinia_EvbeZo_byyyyb_Lcom_solvinia_EvbeZo_iooioo_Lcom_solvinia_EvbeZo_oiiioi_ooiiii_JIILcom_solvinia_EvbeZo_QUAVITOScanEndNotifier_;
#pragma warning disable 0169
		static Delegate GetB0078xx007800780078_Lcom_solvinia_EvbeZo_byyyyb_Lcom_solvinia_EvbeZo_iooioo_Lcom_solvinia_EvbeZo_oiiioi_ooiiii_JIILcom_solvinia_EvbeZo_QUAVITOScanEndNotifier_Handler ()
		{
			if (cb_b0078xx007800780078_Lcom_solvinia_EvbeZo_byyyyb_Lcom_solvinia_EvbeZo_iooioo_Lcom_solvinia_EvbeZo_oiiioi_ooiiii_JIILcom_solvinia_EvbeZo_QUAVITOScanEndNotifier_ == null)
				cb_b0078xx007800780078_Lcom_solvinia_EvbeZo_byyyyb_Lcom_solvinia_EvbeZo_iooioo_Lcom_solvinia_EvbeZo_oiiioi_ooiiii_JIILcom_solvinia_EvbeZo_QUAVITOScanEndNotifier_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLJIIL_Z) n_B0078xx007800780078_Lcom_solvinia_EvbeZo_byyyyb_Lcom_solvinia_EvbeZo_iooioo_Lcom_solvinia_EvbeZo_oiiioi_ooiiii_JIILcom_solvinia_EvbeZo_QUAVITOScanEndNotifier_);
			return cb_b0078xx007800780078_Lcom_solvinia_EvbeZo_byyyyb_Lcom_solvinia_EvbeZo_iooioo_Lcom_solvinia_EvbeZo_oiiioi_ooiiii_JIILcom_solvinia_EvbeZo_QUAVITOScanEndNotifier_;
		}

		/// <summary>
		/// Seven Java arguments: three object handles, a long, two ints and a notifier handle. Each
		/// object handle is wrapped with DoNotTransfer because Java still owns it.
		/// </summary>
		static bool n_B0078xx007800780078_Lcom_solvinia_EvbeZo_byyyyb_Lcom_solvinia_EvbeZo_iooioo_Lcom_solvinia_EvbeZo_oiiioi_ooiiii_JIILcom_solvinia_EvbeZo_QUAVITOScanEndNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, long p3, int p4, int p5, IntPtr native_p6)
		{
			global::Com.Solvinia.EvbeZo.Ybyyyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvinia.EvbeZo.Byyyyb? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Byyyyb> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solvinia.EvbeZo.Iooioo? p1 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iooioo> (native_p1, JniHandleOwnership.DoNotTransfer);
			// oiiioi$ooiiii in the signature names the nested type bound here as Oiiioi.Ooiiii.
			global::Com.Solvinia.EvbeZo.Oiiioi.Ooiiii? p2 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Oiiioi.Ooiiii> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The Java parameter type is QUAVITOScanEndNotifier, and it is bound here as
			// ITMXScanEndNotifier.
			global::Com.Solvinia.EvbeZo.ITMXScanEndNotifier? p6 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.ITMXScanEndNotifier> (native_p6, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.B0078xx007800780078 (p0, p1, p2, p3, p4, p5, p6);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybyyyy']/method[@name='b0078xx007800780078' and count(parameter)=7 and parameter[1][@type='com.solvinia.EvbeZo.byyyyb'] and parameter[2][@type='com.solvinia.EvbeZo.iooioo'] and parameter[3][@type='com.solvinia.EvbeZo.oiiioi.ooiiii'] and parameter[4][@type='long'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='com.solvinia.EvbeZo.QUAVITOScanEndNotifier']]"
		[Register ("b0078xx007800780078", "(Lcom/solvinia/EvbeZo/byyyyb;Lcom/solvinia/EvbeZo/iooioo;Lcom/solvinia/EvbeZo/oiiioi$ooiiii;JIILcom/solvinia/EvbeZo/QUAVITOScanEndNotifier;)Z", "GetB0078xx007800780078_Lcom_solvinia_EvbeZo_byyyyb_Lcom_solvinia_EvbeZo_iooioo_Lcom_solvinia_EvbeZo_oiiioi_ooiiii_JIILcom_solvinia_EvbeZo_QUAVITOScanEndNotifier_Handler")]
		public unsafe virtual bool B0078xx007800780078 (global::Com.Solvinia.EvbeZo.Byyyyb? p0, global::Com.Solvinia.EvbeZo.Iooioo? p1, global::Com.Solvinia.EvbeZo.Oiiioi.Ooiiii? p2, long p3, int p4, int p5, global::Com.Solvinia.EvbeZo.ITMXScanEndNotifier? p6)
		{
			// The three JNI codes JII in the signature stand for long, int, int, in that order,
			// between the three object parameters and the notifier.
			const string __id = "b0078xx007800780078.(Lcom/solvinia/EvbeZo/byyyyb;Lcom/solvinia/EvbeZo/iooioo;Lcom/solvinia/EvbeZo/oiiioi$ooiiii;JIILcom/solvinia/EvbeZo/QUAVITOScanEndNotifier;)Z";
			try {
				var __args = stackalloc JniArgumentValue [7];
				// A null peer is passed as IntPtr.Zero, which Java sees as null. The cast to
				// Java.Lang.Object reaches the Handle of the existing peer, so no new reference is
				// made.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Slots 3 to 5 carry the primitives by value; the order must follow the signature.
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// After Handle is read, nothing in managed code refers to the peers. KeepAlive
				// stops the collector from finalizing them, and releasing their Java references,
				// before the call returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// Static call that takes a string and a Bbyyyy peer and returns a boolean.
		/// </summary>
		[Register ("bx00780078x00780078", "(Ljava/lang/String;Lcom/solvinia/EvbeZo/bbyyyy;)Z", "")]
		public static unsafe bool Bx00780078x00780078 (string? p0, global::Com.Solvinia.EvbeZo.Bbyyyy? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The peer's existing handle is passed, so only the string needs a local
				// reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("bx00780078x00780078.(Ljava/lang/String;Lcom/solvinia/EvbeZo/bbyyyy;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 reachable through the call, since only its raw handle was handed to
				// JNI.
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_bx0078x007800780078_Lcom_solvinia_EvbeZo_iioiio_JLjava_util_Map_;
#pragma warning disable 0169
		static Delegate GetBx0078x007800780078_Lcom_solvinia_EvbeZo_iioiio_JLjava_util_Map_Handler ()
		{
			if (cb_bx0078x007800780078_Lcom_solvinia_EvbeZo_iioiio_JLjava_util_Map_ == null)
				cb_bx0078x007800780078_Lcom_solvinia_EvbeZo_iioiio_JLjava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_L) n_Bx0078x007800780078_Lcom_solvinia_EvbeZo_iioiio_JLjava_util_Map_);
			return cb_bx0078x007800780078_Lcom_solvinia_EvbeZo_iioiio_JLjava_util_Map_;
		}

		/// <summary>
		/// Java's Map argument arrives as native_p2 and is owned by the caller.
		/// </summary>
		static IntPtr n_Bx0078x007800780078_Lcom_solvinia_EvbeZo_iioiio_JLjava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Solvinia.EvbeZo.Ybyyyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solvinia.EvbeZo.Iioiio? p0 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Iioiio> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The incoming Map is wrapped as a JavaDictionary view with DoNotTransfer, so the Java
			// reference stays with the caller.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a local Map reference returned to Java.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Bx0078x007800780078 (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybyyyy']/method[@name='bx0078x007800780078' and count(parameter)=3 and parameter[1][@type='com.solvinia.EvbeZo.iioiio'] and parameter[2][@type='long'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']"
		[Register ("bx0078x007800780078", "(Lcom/solvinia/EvbeZo/iioiio;JLjava/util/Map;)Ljava/util/Map;", "GetBx0078x007800780078_Lcom_solvinia_EvbeZo_iioiio_JLjava_util_Map_Handler")]
		public unsafe virtual global::System.Collections.Generic.IDictionary<string, string>? Bx0078x007800780078 (global::Com.Solvinia.EvbeZo.Iioiio? p0, long p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2)
		{
			// Takes an Iioiio, a long and a String-to-Object Map, and returns a Map.
			const string __id = "bx0078x007800780078.(Lcom/solvinia/EvbeZo/iioiio;JLjava/util/Map;)Ljava/util/Map;";

			// Turns the managed dictionary into a local Java Map reference owned by this method,
			// which is deleted in finally.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Unlike the other collection results, this one has no ! and is declared nullable,
				// so a null Java Map is allowed through.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local Map reference and keeps both managed arguments alive until the
				// Java call has ended.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_bx0078x0078x0078;
#pragma warning disable 0169
		static Delegate GetBx0078x0078x0078Handler ()
		{
			if (cb_bx0078x0078x0078 == null)
				cb_bx0078x0078x0078 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Bx0078x0078x0078);
			return cb_bx0078x0078x0078;
		}

		/// <summary>
		/// Void callback: the managed method runs and nothing is returned to Java.
		/// </summary>
		static void n_Bx0078x0078x0078 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ybyyyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Bx0078x0078x0078 ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybyyyy']/method[@name='bx0078x0078x0078' and count(parameter)=0]"
		[Register ("bx0078x0078x0078", "()V", "GetBx0078x0078x0078Handler")]
		public unsafe virtual void Bx0078x0078x0078 ()
		{
			const string __id = "bx0078x0078x0078.()V";

			// Virtual void call with no arguments; any Java exception comes back through the
			// invoke helper.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_bx0078xx00780078_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetBx0078xx00780078_Ljava_lang_String_IHandler ()
		{
			if (cb_bx0078xx00780078_Ljava_lang_String_I == null)
				cb_bx0078xx00780078_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Bx0078xx00780078_Ljava_lang_String_I);
			return cb_bx0078xx00780078_Ljava_lang_String_I;
		}

		/// <summary>
		/// The string is copied without taking Java's reference; the int passes straight through.
		/// </summary>
		static IntPtr n_Bx0078xx00780078_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Solvinia.EvbeZo.Ybyyyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The boxed Long result becomes a local Java reference, so Java can get null back.
			return JNIEnv.ToLocalJniHandle (__this.Bx0078xx00780078 (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybyyyy']/method[@name='bx0078xx00780078' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("bx0078xx00780078", "(Ljava/lang/String;I)Ljava/lang/Long;", "GetBx0078xx00780078_Ljava_lang_String_IHandler")]
		public unsafe virtual global::Java.Lang.Long? Bx0078xx00780078 (string? p0, int p1)
		{
			// The result type is java.lang.Long, the boxed form, so unlike a J result it can be
			// null.
			const string __id = "bx0078xx00780078.(Ljava/lang/String;I)Ljava/lang/Long;";

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the boxed Long result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method with no callback: it builds a Bbyyyy from a string, any Java object and a
		/// second string.
		/// </summary>
		[Register ("bxx00780078x0078", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/String;)Lcom/solvinia/EvbeZo/bbyyyy;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Bbyyyy? Bxx00780078x0078 (string? p0, global::Java.Lang.Object? p1, string? p2)
		{
			// Both strings become local references owned here. The middle argument uses its
			// existing handle and so only needs KeepAlive.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				// Static object call; the key spells out all three parameter types and the Bbyyyy
				// result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bxx00780078x0078.(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/String;)Lcom/solvinia/EvbeZo/bbyyyy;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Bbyyyy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are deleted even if the call throws; p1 is held until the
				// Java call is done.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_bxx0078x00780078_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetBxx0078x00780078_Landroid_content_Context_Handler ()
		{
			if (cb_bxx0078x00780078_Landroid_content_Context_ == null)
				cb_bxx0078x00780078_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Bxx0078x00780078_Landroid_content_Context_);
			return cb_bxx0078x00780078_Landroid_content_Context_;
		}

		/// <summary>
		/// The Android Context arrives as a handle owned by Java and is wrapped without transfer.
		/// </summary>
		static IntPtr n_Bxx0078x00780078_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Ybyyyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed string list becomes a local java.util.List reference returned to Java.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Bxx0078x00780078 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybyyyy']/method[@name='bxx0078x00780078' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("bxx0078x00780078", "(Landroid/content/Context;)Ljava/util/List;", "GetBxx0078x00780078_Landroid_content_Context_Handler")]
		public unsafe virtual global::System.Collections.Generic.IList<string> Bxx0078x00780078 (global::Android.Content.Context? p0)
		{
			const string __id = "bxx0078x00780078.(Landroid/content/Context;)Ljava/util/List;";

			// The Context passes its existing handle, so no local reference needs deleting;
			// finally only keeps p0 alive.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The List is seen through a JavaList<string> view that takes over the returned
				// reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static method with no arguments. The Java return type
		/// QUAVITOProfilingConnectionsInterface is bound here as ITMXProfilingConnectionsInterface.
		/// </summary>
		[Register ("bxxx007800780078", "()Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterface? Bxxx007800780078 ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bxxx007800780078.()Lcom/solvinia/EvbeZo/QUAVITOProfilingConnectionsInterface;", null);
			// GetObject wraps the returned Java object as the interface type and takes over the
			// local reference; a null result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.ITMXProfilingConnectionsInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_bxxxx00780078;
#pragma warning disable 0169
		static Delegate GetBxxxx00780078Handler ()
		{
			if (cb_bxxxx00780078 == null)
				cb_bxxxx00780078 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Bxxxx00780078);
			return cb_bxxxx00780078;
		}

		/// <summary>
		/// Long results cross JNI as plain values and are returned as they are.
		/// </summary>
		static long n_Bxxxx00780078 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ybyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Bxxxx00780078 ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo']/class[@name='ybyyyy']/method[@name='bxxxx00780078' and count(parameter)=0]"
		[Register ("bxxxx00780078", "()J", "GetBxxxx00780078Handler")]
		public unsafe virtual long Bxxxx00780078 ()
		{
			const string __id = "bxxxx00780078.()J";

			// Virtual call that returns a Java long (J) with no boxing.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Default constructor that creates a new Java object of this class and attaches it to the
		/// managed wrapper.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Ybyyyy ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object already backs this wrapper; making
			// another would leave that object without its peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than typeof(Ybyyyy) lets a managed subclass create the Java
				// type that matches it.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle takes over the local reference returned by the start step and attaches
				// it to this wrapper.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Must come after SetHandle, with the same "()V" signature as the start step, so
				// construction can finish on the object now attached to this.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
