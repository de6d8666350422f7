/*
 * Exposes a Java MinLength object to .NET with the same shape as MaxLength: Count and ErrorText
 * are Java getter and setter pairs, and Validate(int) returns Java's boolean verdict for a count.
 * Managed calls go out through the shared _members table by method name and JNI signature. Java
 * calls come back in through the static n_ callbacks, whose delegates are built by the
 * Get...Handler methods named in each Register attribute. The public constructor creates the Java
 * object and must complete before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='MinLength']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/utils/MinLength", DoNotGenerateAcw=true)]
	public class MinLength : global::Java.Lang.Object {
		/// <summary>
		/// Each delegate is built lazily by its Get...Handler and then kept for every later
		/// registration request.
		/// </summary>
		static Delegate? cb_getCount;

		static Delegate? cb_setCount_I;

		static Delegate? cb_getErrorText;

		static Delegate? cb_setErrorText_Ljava_lang_String_;

		static Delegate? cb_validate_I;
			/// <summary>
			/// Shared lookup table tying this type to its Java class; every member below resolves
			/// its Java method ids through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/utils/MinLength", typeof (MinLength));

		/// <summary>
		/// JNI handle of the MinLength Java class, hiding the base member so this type reports its
		/// own class.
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

		/// <summary>
		/// Both overrides report this binding's own Java class and managed type for the base
		/// runtime to compare with an instance's real type.
		/// </summary>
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
		/// Attaches this peer to a Java object that already exists; transfer decides who frees the
		/// incoming reference.
		/// </summary>
		protected MinLength (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the wrapped callback on first request only, after which the cached delegate is
		/// returned.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is looked up without owning Java's reference; Count is virtual, so a
			// managed subclass override answers Java.
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MinLength __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MinLength> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}

		static Delegate GetSetCount_IHandler ()
		{
			if (cb_setCount_I == null)
				cb_setCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCount_I);
			return cb_setCount_I;
		}

		/// <summary>
		/// Java's setCount argument reaches the managed setter unchanged; with no override, the
		/// setter simply calls back into Java.
		/// </summary>
		static void n_SetCount_I (IntPtr jnienv, IntPtr native__this, int count)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MinLength __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MinLength> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Count = count;
		}

		static Delegate GetGetErrorTextHandler ()
		{
			if (cb_getErrorText == null)
				cb_getErrorText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorText);
			return cb_getErrorText;
		}

		static IntPtr n_GetErrorText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MinLength __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MinLength> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed string into the Java return value; a null string comes
			// back as a null reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.ErrorText);
		}

		static Delegate GetSetErrorText_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorText_Ljava_lang_String_ == null)
				cb_setErrorText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorText_Ljava_lang_String_);
			return cb_setErrorText_Ljava_lang_String_;
		}

		static void n_SetErrorText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MinLength __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MinLength> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the incoming string reference with Java, which still owns it
			// after this call.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ErrorText = p0;
		}

		static Delegate GetValidate_IHandler ()
		{
			if (cb_validate_I == null)
				cb_validate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Validate_I);
			return cb_validate_I;
		}

		static bool n_Validate_I (IntPtr jnienv, IntPtr native__this, int count)
		{
			global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MinLength __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MinLength> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Validate decides the boolean that Java receives; an override here
			// replaces the Java check.
			bool __ret = __this.Validate (count);
			return __ret;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='MinLength']/constructor[@name='MinLength' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MinLength () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so no duplicate instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			// Starts the Java ()V construction for the actual runtime type; SetHandle must precede
			// FinishCreateInstance so the peer holds the new reference first.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='MinLength']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
				// getCount.()I: no arguments, returns a Java int straight through as the result.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setCount", "(I)V", "GetSetCount_IHandler")]
			set {
				const string __id = "setCount.(I)V";
				// Arguments live on the stack for this call only; the single slot carries the new
				// count.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe string? ErrorText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='MinLength']/method[@name='getErrorText' and count(parameter)=0]"
			[Register ("getErrorText", "()Ljava/lang/String;", "GetGetErrorTextHandler")]
			get {
				const string __id = "getErrorText.()Ljava/lang/String;";
				// Converting with TransferLocalRef also frees the local reference that the Java
				// call returned.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorText", "(Ljava/lang/String;)V", "GetSetErrorText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setErrorText.(Ljava/lang/String;)V";
				// The local reference made here would otherwise stay until the current JNI frame
				// ends, so finally deletes it whether or not the call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls.utils']/class[@name='MinLength']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("validate", "(I)Z", "GetValidate_IHandler")]
		public virtual unsafe bool Validate (int count)
		{
			// validate.(I)Z takes one int and returns a boolean; what passes is decided by the
			// Java side.
			const string __id = "validate.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (count);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
	}
}
