/*
 * Exposes the Java class com/solvinia/EvbeZo/mmbaggvubbveuil/aaacaa to managed code through JNI,
 * so each property and method forwards to the Java side and holds no logic of its own. All members
 * share the one static _members table, which finds Java fields and methods by name-plus-descriptor
 * keys such as "b00610061a00610061a.I". Static members go through StaticFields and StaticMethods,
 * while instance members pass this to InstanceFields and InstanceMethods. Each virtual method is
 * paired with a cached delegate and an n_ callback, so Java can call a managed override. The
 * callback turns JNI handles into managed objects, runs the virtual method and converts the result
 * back into a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Mmbaggvubbveuil
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']"
	[global::Android.Runtime.Register("com/solvinia/EvbeZo/mmbaggvubbveuil/aaacaa", DoNotGenerateAcw=true)]
	public class Aaacaa : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/field[@name='b00610061a00610061a']"
		[Register ("b00610061a00610061a")]
		public static int B00610061a00610061a {
			// The ".I" suffix is the JNI descriptor for int. The key must match the Java field's
			// name and type exactly, or the field lookup fails.
			get {
				return _members.StaticFields.GetInt32Value ("b00610061a00610061a.I");
			}
			// Writes the Java static field itself, so any Java code that reads the field sees the
			// new value, not just this wrapper.
			set {
				_members.StaticFields.SetValue ("b00610061a00610061a.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/field[@name='b0061a006100610061a']"
		[Register ("b0061a006100610061a")]
		public static int B0061a006100610061a {
			get {
				return _members.StaticFields.GetInt32Value ("b0061a006100610061a.I");
			}
			set {
				_members.StaticFields.SetValue ("b0061a006100610061a.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/field[@name='b006Cl006C006Cll']"
		[Register ("b006Cl006C006Cll")]
		public bool B006Cl006C006Cll {
			// ".Z" is the JNI descriptor for boolean. Passing this reads the field from the Java
			// object that this wrapper's Handle refers to, so each instance has its own value.
			get {
				return _members.InstanceFields.GetBooleanValue ("b006Cl006C006Cll.Z", this);
			}
			// Stores into the Java object's field, so other Java code that holds the same object
			// sees the change.
			set {
				_members.InstanceFields.SetValue ("b006Cl006C006Cll.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/field[@name='ba0061006100610061a']"
		[Register ("ba0061006100610061a")]
		public static int Ba0061006100610061a {
			get {
				return _members.StaticFields.GetInt32Value ("ba0061006100610061a.I");
			}
			set {
				_members.StaticFields.SetValue ("ba0061006100610061a.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/field[@name='baa006100610061a']"
		[Register ("baa006100610061a")]
		public static int Baa006100610061a {
			get {
				return _members.StaticFields.GetInt32Value ("baa006100610061a.I");
			}
			set {
				_members.StaticFields.SetValue ("baa006100610061a.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/field[@name='bll006C006Cll']"
		[Register ("bll006C006Cll")]
		public bool Bll006C006Cll {
			get {
				return _members.InstanceFields.GetBooleanValue ("bll006C006Cll.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bll006C006Cll.Z", this, value);
			}
		}

		/// <summary>
		/// This is the handle of the Java class object, not of an instance. It comes from the
		/// shared peer table, so it is the same for every wrapper of this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member table, so lookups that the base
			// makes resolve against aaacaa.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType below tell the base class which Java class and
			// which managed type this wrapper binds.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The transfer argument
		/// says whether the wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected Aaacaa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/constructor[@name='aaacaa' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Aaacaa () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Handle is already set, the Java object already exists, for example when the
			// managed peer is built for an object that Java created. Creating another one would
			// give one wrapper two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
      // "()V" selects the no-argument Java constructor. Passing GetType() lets a managed subclass
      // be matched to its own Java peer class instead of aaacaa.
      o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle runs before FinishCreateInstance, so the constructor call runs on an
			// object already bound to this wrapper. TransferLocalRef hands the local reference to
			// the wrapper.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='b00610061006100610061a' and count(parameter)=0]"
		[Register ("b00610061006100610061a", "()I", "")]
		public static unsafe int B00610061006100610061a ()
		{
			const string __id = "b00610061006100610061a.()I";

			// "()I" means no arguments and an int result, so the argument pointer is null.
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='b0061aaaa0061' and count(parameter)=0]"
		[Register ("b0061aaaa0061", "()I", "")]
		public static unsafe int B0061aaaa0061 ()
		{
			const string __id = "b0061aaaa0061.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Holds the delegate created on first request, so later registrations reuse one instance.
		/// </summary>
		static Delegate? cb_b007600760076vv0076_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on B007600760076vv0076 names this method. The runtime calls it
		/// when it binds the Java native method to
		/// n_B007600760076vv0076_Landroid_content_Context_Ljava_lang_String_.
		/// </summary>
		static Delegate GetB007600760076vv0076_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_b007600760076vv0076_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_b007600760076vv0076_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_B007600760076vv0076_Landroid_content_Context_Ljava_lang_String_);
			return cb_b007600760076vv0076_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here when the method is called on an object whose managed peer overrides it.
		/// DoNotTransfer is used because the JNI references still belong to the Java caller.
		/// </summary>
		static bool n_B007600760076vv0076_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The ! only quiets nullability warnings. A null Java string still arrives here as
			// null.
			bool __ret = __this.B007600760076vv0076 (p0, p1!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='b007600760076vv0076' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("b007600760076vv0076", "(Landroid/content/Context;Ljava/lang/String;)Z", "GetB007600760076vv0076_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe bool B007600760076vv0076 (global::Android.Content.Context? p0, string? p1)
		{
			const string __id = "b007600760076vv0076.(Landroid/content/Context;Ljava/lang/String;)Z";

			// NewString makes a JNI local reference that has to be freed, which is why it is
			// deleted in the finally block even if the Java call throws.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The call is dispatched virtually, so a Java subclass's override of the method
				// runs when one exists.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the Context wrapper alive until the call ends, because the argument array
				// holds only its raw handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_b00760076v0076v0076_arrayB;
#pragma warning disable 0169
		static Delegate GetB00760076v0076v0076_arrayBHandler ()
		{
			if (cb_b00760076v0076v0076_arrayB == null)
				cb_b00760076v0076v0076_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B00760076v0076v0076_arrayB);
			return cb_b00760076v0076v0076_arrayB;
		}

		static IntPtr n_B00760076v0076v0076_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed byte[] before the managed override sees it.
			byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's string result becomes a new JNI local reference, which is returned to
			// Java as the method result.
			var __ret = JNIEnv.NewString (__this.B00760076v0076v0076 (p0));
			// Java arrays are shared by reference, so any changes the override made to its copy
			// are written back into the Java array for the caller. A null array has nothing to
			// copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='b00760076v0076v0076' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("b00760076v0076v0076", "([B)Ljava/lang/String;", "GetB00760076v0076v0076_arrayBHandler")]
		public virtual unsafe string? B00760076v0076v0076 (byte[]? p0)
		{
			const string __id = "b00760076v0076v0076.([B)Ljava/lang/String;";

			// Copies p0 into a new Java array. The finally block copies back and frees it only
			// when p0 is not null.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString take over the returned reference and free it
				// after reading the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					// Brings in-place edits by the Java method back into p0. For example, if Java
					// changes byte 0 of a 4-byte array, p0[0] holds the new value after the call.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_b00760076vvv0076_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetB00760076vvv0076_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Handler ()
		{
			if (cb_b00760076vvv0076_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ == null)
				cb_b00760076vvv0076_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_B00760076vvv0076_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_);
			return cb_b00760076vvv0076_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_;
		}

		static IntPtr n_B00760076vvv0076_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The returned dictionary is converted into a Java Map local reference, which is
			// handed back to Java as the result.
			var __ret = JavaDictionary<string, string>.ToLocalJniHandle (__this.B00760076vvv0076 (p0!, p1!, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='b00760076vvv0076' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context']]"
		[Register ("b00760076vvv0076", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)Ljava/util/Map;", "GetB00760076vvv0076_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? B00760076vvv0076 (string? p0, string? p1, global::Android.Content.Context? p2)
		{
			const string __id = "b00760076vvv0076.(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)Ljava/util/Map;";

			// Both strings become local references, and both are freed in the finally block
			// whatever the call's outcome.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java Map as IDictionary<string,string> and takes over its
				// local reference.
				return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='b0076v0076vv0076' and count(parameter)=0]"
		[Register ("b0076v0076vv0076", "()Lcom/solvinia/EvbeZo/mmbaggvubbveuil/aaacaa;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaacaa B0076v0076vv0076 ()
		{
			const string __id = "b0076v0076vv0076.()Lcom/solvinia/EvbeZo/mmbaggvubbveuil/aaacaa;";

			// Calls the static Java method and wraps the aaacaa object it returns, taking over its
			// local reference. The ! means the code assumes the result is not null.
			return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaacaa> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_b0076vv0076v0076;
#pragma warning disable 0169
		static Delegate GetB0076vv0076v0076Handler ()
		{
			if (cb_b0076vv0076v0076 == null)
				cb_b0076vv0076v0076 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B0076vv0076v0076);
			return cb_b0076vv0076v0076;
		}

		static bool n_B0076vv0076v0076 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.B0076vv0076v0076 ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='b0076vv0076v0076' and count(parameter)=0]"
		[Register ("b0076vv0076v0076", "()Z", "GetB0076vv0076v0076Handler")]
		public virtual unsafe bool B0076vv0076v0076 ()
		{
			const string __id = "b0076vv0076v0076.()Z";

			// There are no arguments, so null is passed in place of an argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='ba0061aaa0061' and count(parameter)=0]"
		[Register ("ba0061aaa0061", "()I", "")]
		public static unsafe int Ba0061aaa0061 ()
		{
			const string __id = "ba0061aaa0061.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='baaaaa0061' and count(parameter)=0]"
		[Register ("baaaaa0061", "()I", "")]
		public static unsafe int Baaaaa0061 ()
		{
			const string __id = "baaaaa0061.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		static Delegate? cb_bv00760076vv0076_I;
#pragma warning disable 0169
		static Delegate GetBv00760076vv0076_IHandler ()
		{
			if (cb_bv00760076vv0076_I == null)
				cb_bv00760076vv0076_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_Bv00760076vv0076_I);
			return cb_bv00760076vv0076_I;
		}

		/// <summary>
		/// The Java long result (descriptor J) maps directly to C# long, and the int argument
		/// arrives by value with no reference to free.
		/// </summary>
		static long n_Bv00760076vv0076_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			long __ret = __this.Bv00760076vv0076 (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='bv00760076vv0076' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bv00760076vv0076", "(I)J", "GetBv00760076vv0076_IHandler")]
		public virtual unsafe long Bv00760076vv0076 (int p0)
		{
			const string __id = "bv00760076vv0076.(I)J";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed by value inside the argument slot, so nothing needs freeing
			// afterwards.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_bv0076v0076v0076;
#pragma warning disable 0169
		static Delegate GetBv0076v0076v0076Handler ()
		{
			if (cb_bv0076v0076v0076 == null)
				cb_bv0076v0076v0076 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Bv0076v0076v0076);
			return cb_bv0076v0076v0076;
		}

		static bool n_Bv0076v0076v0076 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Bv0076v0076v0076 ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='bv0076v0076v0076' and count(parameter)=0]"
		[Register ("bv0076v0076v0076", "()Z", "GetBv0076v0076v0076Handler")]
		public virtual unsafe bool Bv0076v0076v0076 ()
		{
			const string __id = "bv0076v0076v0076.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_bvv00760076v0076_arrayBLandroid_content_ContentResolver_;
#pragma warning disable 0169
		static Delegate GetBvv00760076v0076_arrayBLandroid_content_ContentResolver_Handler ()
		{
			if (cb_bvv00760076v0076_arrayBLandroid_content_ContentResolver_ == null)
				cb_bvv00760076v0076_arrayBLandroid_content_ContentResolver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Bvv00760076v0076_arrayBLandroid_content_ContentResolver_);
			return cb_bvv00760076v0076_arrayBLandroid_content_ContentResolver_;
		}

		static IntPtr n_Bvv00760076v0076_arrayBLandroid_content_ContentResolver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Content.ContentResolver? p1 = global::Java.Lang.Object.GetObject<global::Android.Content.ContentResolver> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The byte[] result is copied into a new Java array that is returned to the caller.
			// Any edits to p0 are copied back next.
			var __ret = JNIEnv.NewArray (__this.Bvv00760076v0076 (p0, p1));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='bvv00760076v0076' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.content.ContentResolver']]"
		[Register ("bvv00760076v0076", "([BLandroid/content/ContentResolver;)[B", "GetBvv00760076v0076_arrayBLandroid_content_ContentResolver_Handler")]
		public virtual unsafe byte[]? Bvv00760076v0076 (byte[]? p0, global::Android.Content.ContentResolver? p1)
		{
			const string __id = "bvv00760076v0076.([BLandroid/content/ContentResolver;)[B";

			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null ContentResolver is passed as IntPtr.Zero, i.e. Java null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java array into a new managed byte[] and releases the local
				// reference.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
				// Keeps both wrappers reachable until the Java call has finished with their raw
				// handles.
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_bvv0076vv0076;
#pragma warning disable 0169
		static Delegate GetBvv0076vv0076Handler ()
		{
			if (cb_bvv0076vv0076 == null)
				cb_bvv0076vv0076 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Bvv0076vv0076);
			return cb_bvv0076vv0076;
		}

		static int n_Bvv0076vv0076 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Bvv0076vv0076 ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='bvv0076vv0076' and count(parameter)=0]"
		[Register ("bvv0076vv0076", "()I", "GetBvv0076vv0076Handler")]
		public virtual unsafe int Bvv0076vv0076 ()
		{
			const string __id = "bvv0076vv0076.()I";

			// Virtual dispatch with no arguments. The int result needs no conversion.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_bvvv0076v0076_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBvvv0076v0076_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_bvvv0076v0076_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_bvvv0076v0076_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Bvvv0076v0076_Ljava_lang_String_Ljava_lang_String_);
			return cb_bvvv0076v0076_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_Bvvv0076v0076_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Mmbaggvubbveuil.Aaacaa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both strings are read from JNI without taking over the caller's references.
			bool __ret = __this.Bvvv0076v0076 (p0!, p1!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.mmbaggvubbveuil']/class[@name='aaacaa']/method[@name='bvvv0076v0076' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("bvvv0076v0076", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetBvvv0076v0076_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Bvvv0076v0076 (string? p0, string? p1)
		{
			const string __id = "bvvv0076v0076.(Ljava/lang/String;Ljava/lang/String;)Z";

			// Each string gets its own local reference. Both are deleted in the finally block, so
			// neither leaks if the call throws.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The one member table for the class, linking the Java class path to Aaacaa. It is static
		/// readonly and set by the static initializer, so it is ready before any member above runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/mmbaggvubbveuil/aaacaa", typeof (Aaacaa));
	}
}
