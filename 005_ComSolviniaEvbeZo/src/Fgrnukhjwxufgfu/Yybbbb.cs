/*
 * Exposes a Java class to C# through JNI. Four static int fields are read and written by name, and
 * three static methods returning int are called directly. Three virtual instance methods can be
 * called from C# and overridden in managed subclasses. Every member resolves its field or method
 * id through the one static _members table, which is keyed by the Java class path. For each
 * overridable method, a cached delegate and a static n_ marshaller carry calls arriving from Java
 * to the managed object, while the public method carries a managed call out to Java and frees the
 * string references it creates.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yybbbb']"
    [global::Android.Runtime.Register("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yybbbb", DoNotGenerateAcw=true)]
    public class Yybbbb : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yybbbb']/field[@name='b00650065eeee0065']"
        [Register ("b00650065eeee0065")]
        public static int B00650065eeee0065 {
            // The key is the Java field name plus the JNI type code I, so the lookup resolves an
            // int field; a different suffix would look for a field of another type.
            get { return _members.StaticFields.GetInt32Value ("b00650065eeee0065.I"); }
            // Writes the Java static field directly; nothing is cached on the managed side, so
            // every read returns the current Java value.
            set { _members.StaticFields.SetValue ("b00650065eeee0065.I", value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yybbbb']/field[@name='be00650065eee0065']"
        [Register ("be00650065eee0065")]
        public static int Be00650065eee0065 {
            // Same get and set pattern as the field above, under a different Java field name.
            get { return _members.StaticFields.GetInt32Value ("be00650065eee0065.I"); }
            set { _members.StaticFields.SetValue ("be00650065eee0065.I", value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yybbbb']/field[@name='be0065eeee0065']"
        [Register ("be0065eeee0065")]
        public static int Be0065eeee0065 {
            get { return _members.StaticFields.GetInt32Value ("be0065eeee0065.I"); }
            set { _members.StaticFields.SetValue ("be0065eeee0065.I", value); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yybbbb']/field[@name='bee0065eee0065']"
        [Register ("bee0065eee0065")]
        public static int Bee0065eee0065 {
            get { return _members.StaticFields.GetInt32Value ("bee0065eee0065.I"); }
            set { _members.StaticFields.SetValue ("bee0065eee0065.I", value); }
        }

        /// <summary>
        /// One lookup table for the whole class: each member id is found here by its
        /// name-and-signature string, and typeof(Yybbbb) ties the table to this managed type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/yybbbb", typeof (Yybbbb));

        /// <summary>
        /// Raw handle of the Java class object, for code that needs to make class-level JNI calls
        /// itself.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns this class's own table, so inherited runtime code resolves members against
            // this Java class and not against the base class.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType both report this class as the boundary type that
            // the runtime compares an instance against when it decides how to dispatch a call.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1904:DoNotOverrideRedundantly", Justification="Custom code")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle; the transfer value decides whether this wrapper
        /// takes ownership of that reference.
        /// </summary>
        protected Yybbbb (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yybbbb']/constructor[@name='yybbbb' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe Yybbbb () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this peer, so no second
            // Java instance is created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Starts Java construction with the no-argument signature ()V and passes the runtime
            // type, so that a managed subclass gets a Java object of its own matching class.
            Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // Ownership of the new local reference is taken before FinishCreateInstance, because
            // that call needs the handle already set on this peer.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yybbbb']/method[@name='b006500650065eee0065' and count(parameter)=0]"
		[Register ("b006500650065eee0065", "()I", "")]
		public unsafe static int B006500650065eee0065 ()
		{
			const string __id = "b006500650065eee0065.()I";
			// A static call, so no instance is passed, and null stands for the empty argument
			// list.
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yybbbb']/method[@name='b0065e0065eee0065' and count(parameter)=0]"
		[Register ("b0065e0065eee0065", "()I", "")]
		public unsafe static int B0065e0065eee0065 ()
		{
			const string __id = "b0065e0065eee0065.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Cached delegate through which Java calls the managed override of the three-string
		/// method; it stays null until first requested.
		/// </summary>
		static Delegate cb_b006E006E006E006E006En_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute of the method below; the null check
		/// builds the delegate only once and returns the same one afterwards.
		/// </summary>
		static Delegate GetB006E006E006E006E006En_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_b006E006E006E006E006En_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_b006E006E006E006E006En_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_B006E006E006E006E006En_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_b006E006E006E006E006En_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object for the Java this reference without
		/// taking ownership, copies the three Java strings into managed strings, and calls the
		/// virtual method so that any managed override runs.
		/// </summary>
		static void n_B006E006E006E006E006En_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yybbbb __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yybbbb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the argument references with their Java owner; this bridge must
			// not delete them.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullable warnings and add no null check.
			__this.B006E006E006E006E006En (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yybbbb']/method[@name='b006E006E006E006E006En' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("b006E006E006E006E006En", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetB006E006E006E006E006En_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void B006E006E006E006E006En (string? p0, string? p1, string? p2)
		{
			// The trailing V in the signature means the Java method returns nothing.
			const string __id = "b006E006E006E006E006En.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Each NewString creates a local reference that must be freed; the finally block
			// deletes all three even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Argument slots 0 to 2 must follow the order of the three String parameters in
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Virtual dispatch, so an override in a Java or managed subclass runs in place of
				// this class's body.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for the one-string method that returns a Bybbbb, built on first request.
		/// </summary>
		static Delegate cb_b006En006E006E006En_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetB006En006E006E006En_Ljava_lang_String_Handler ()
		{
			if (cb_b006En006E006E006En_Ljava_lang_String_ == null)
				cb_b006En006E006E006En_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B006En006E006E006En_Ljava_lang_String_);
			return cb_b006En006E006E006En_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge that returns an object: the managed result is turned back into a
		/// JNI reference that Java receives as the method's return value.
		/// </summary>
		static IntPtr n_B006En006E006E006En_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yybbbb __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yybbbb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Bybbbb into a JNI reference that Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.B006En006E006E006En (p0!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yybbbb']/method[@name='b006En006E006E006En' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("b006En006E006E006En", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/fgrnukhjwxufgfu/bybbbb;", "GetB006En006E006E006En_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Bybbbb? B006En006E006E006En (string? p0)
		{
			// The signature declares one String argument and a Bybbbb return type.
			const string __id = "b006En006E006E006En.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/fgrnukhjwxufgfu/bybbbb;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// TransferLocalRef hands the returned local reference to the managed wrapper, so
				// the finally block frees only the argument string.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Bybbbb> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yybbbb']/method[@name='beee0065ee0065' and count(parameter)=0]"
		[Register ("beee0065ee0065", "()I", "")]
		public unsafe static int Beee0065ee0065 ()
		{
			// Another static int call with no arguments, built the same way as the two above.
			const string __id = "beee0065ee0065.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Cached delegate for the no-argument method that returns a map.
		/// </summary>
		static Delegate cb_bn006E006E006E006En;
#pragma warning disable 0169
		static Delegate GetBn006E006E006E006EnHandler ()
		{
			if (cb_bn006E006E006E006En == null)
				cb_bn006E006E006E006En = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Bn006E006E006E006En);
			return cb_bn006E006E006E006En;
		}

		/// <summary>
		/// Bridge for Java calls to the map method; it needs no argument conversion because the
		/// method takes none.
		/// </summary>
		static IntPtr n_Bn006E006E006E006En (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yybbbb __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Yybbbb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaDictionary converts the managed dictionary into a Java map handle that Java
			// receives as the return value.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Bybbbb>.ToLocalJniHandle (__this.Bn006E006E006E006En ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='yybbbb']/method[@name='bn006E006E006E006En' and count(parameter)=0]"
		[Register ("bn006E006E006E006En", "()Ljava/util/HashMap;", "GetBn006E006E006E006EnHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Bybbbb>? Bn006E006E006E006En ()
		{
			// The Java method is declared to return java.util.HashMap.
			const string __id = "bn006E006E006E006En.()Ljava/util/HashMap;";
			// FromJniHandle wraps the returned Java map as a dictionary with string keys and
			// Bybbbb values and takes ownership of the local reference.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Bybbbb>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
