/*
 * Exposes three Java classes to managed code as JNI peer types. Each type keeps a static
 * JniPeerMembers table named after its Java class, and the members that reach Java use a
 * "name.descriptor" string with that table to read or write a Java static field or to invoke a
 * Java method. Outgoing calls go through the table's Invoke methods. Incoming Java calls to
 * overridable methods come back through static n_ trampolines, which find the managed peer and
 * call its virtual member; delegates for these trampolines are created once and cached in cb_
 * fields. Mmmwmm is abstract, Mmmmwm is a sealed subclass of it, and MmmwmmInvoker is a concrete
 * type registered for the same Java class, so a bare Java reference of the abstract type can still
 * be wrapped.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='bybbbb']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/bybbbb", DoNotGenerateAcw=true)]
	public partial class Bybbbb : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='bybbbb']/field[@name='b00650065e006500650065e']"
		[Register ("b00650065e006500650065e")]
		public static int B00650065e006500650065e {
			// Reads the Java static int on every access; nothing is cached on the managed side.
			// The key is the Java field name, a dot, and the JNI descriptor "I" for int.
			get {
				return _members.StaticFields.GetInt32Value ("b00650065e006500650065e.I");
			}
			// Writes straight into the Java static field, so the new value is visible to Java code
			// at once.
			set {
				_members.StaticFields.SetValue ("b00650065e006500650065e.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='bybbbb']/field[@name='b0065e0065006500650065e']"
		[Register ("b0065e0065006500650065e")]
		public static int B0065e0065006500650065e {
			// Same pattern as the property above: the key is the field name plus ".I", and the
			// read goes through JNI every time.
			get {
				return _members.StaticFields.GetInt32Value ("b0065e0065006500650065e.I");
			}
			set {
				_members.StaticFields.SetValue ("b0065e0065006500650065e.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='bybbbb']/field[@name='be00650065006500650065e']"
		[Register ("be00650065006500650065e")]
		public static int Be00650065006500650065e {
			// Another Java static int exposed as a read/write property; getter and setter must use
			// the same key string or they would touch different fields.
			get {
				return _members.StaticFields.GetInt32Value ("be00650065006500650065e.I");
			}
			set {
				_members.StaticFields.SetValue ("be00650065006500650065e.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='bybbbb']/field[@name='bee0065006500650065e']"
		[Register ("bee0065006500650065e")]
		public static int Bee0065006500650065e {
			// Reads a Java static int through the class's member table.
			get {
				return _members.StaticFields.GetInt32Value ("bee0065006500650065e.I");
			}
			set {
				_members.StaticFields.SetValue ("bee0065006500650065e.I", value);
			}
		}

		/// <summary>
		/// Raw handle of the Java class held by _members; the reference belongs to that table, so
		/// callers use it without deleting it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base object at this class's member table, so lookups done by Java.Lang.Object
		/// use this Java class and not the base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle this binding was built for, returned from the same table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass; together they tell the base object which binding
		/// level it is dealing with.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the new
		/// wrapper takes over the caller's reference.
		/// </summary>
		protected Bybbbb (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached handler delegate for the two-string method; null until the runtime first asks for
		/// it.
		/// </summary>
		static Delegate? cb_b006E006En006E006En_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Cached handler delegate for the map-returning method, filled on first request.
		/// </summary>
		static Delegate? cb_bnn006E006E006En;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='bybbbb']/constructor[@name='bybbbb' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bybbbb () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a managed subclass or the runtime attached a Java
			// object first; creating another one here would leave two Java instances for one
			// managed object.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Creates the Java object for the "()V" constructor. Passing GetType() instead of
			// Bybbbb means a managed subclass gets an instance of its own Java class.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the local reference from StartCreateInstance; the handle must be
			// set before the next step, which needs this instance to be bound.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that is now bound to this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='bybbbb']/method[@name='b006500650065006500650065e' and count(parameter)=0]"
		[Register ("b006500650065006500650065e", "()I", "")]
		public static unsafe int B006500650065006500650065e ()
		{
			// "()I" is the JNI descriptor for a method with no parameters that returns int; the
			// static method is looked up on this class by this string.
			const string __id = "b006500650065006500650065e.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='bybbbb']/method[@name='b0065eeeee0065' and count(parameter)=0]"
		[Register ("b0065eeeee0065", "()I", "")]
		public static unsafe int B0065eeeee0065 ()
		{
			// Static call with no arguments; null is passed because there is nothing to marshal.
			const string __id = "b0065eeeee0065.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// The Register attribute on B006E006En006E006En names this method. The runtime calls it to
		/// get the callback that Java invokes for a managed override; the delegate is built once
		/// and then reused from the cb_ field.
		/// </summary>
		static Delegate GetB006E006En006E006En_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_b006E006En006E006En_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_b006E006En006E006En_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_B006E006En006E006En_Ljava_lang_String_Ljava_lang_String_);
			return cb_b006E006En006E006En_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls into the two-string method; it turns raw handles into managed
		/// values before calling the virtual method.
		/// </summary>
		static void n_B006E006En006E006En_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer because references passed into a native call belong to the calling JNI
			// frame and must not be freed here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Bybbbb> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A null Java string arrives as a zero handle and becomes a null C# string, which is
			// why p0 and p1 are nullable.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override runs when Java invokes the method on a managed
			// subclass.
			__this.B006E006En006E006En (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='bybbbb']/method[@name='b006E006En006E006En' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("b006E006En006E006En", "(Ljava/lang/String;Ljava/lang/String;)V", "GetB006E006En006E006En_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void B006E006En006E006En (string? p0, string? p1)
		{
			// The descriptor takes two java.lang.String arguments and returns void; it must match
			// the Java method exactly or the lookup fails.
			const string __id = "b006E006En006E006En.(Ljava/lang/String;Ljava/lang/String;)V";
			// Each NewString call creates a JNI local reference, and the finally block below
			// releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Stack space for exactly two arguments, in the order of the descriptor; it is
				// freed when the method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// When this is a managed subclass, the call is made non-virtually on the Java
				// side, so an override that calls base reaches the Java implementation and does
				// not come back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so repeated calls do not fill the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='bybbbb']/method[@name='beeeeee0065' and count(parameter)=0]"
		[Register ("beeeeee0065", "()I", "")]
		public static unsafe int Beeeeee0065 ()
		{
			// Static int query with no arguments, resolved by name and descriptor on this Java
			// class.
			const string __id = "beeeeee0065.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Handler getter named in the Register attribute of Bnn006E006E006En; it builds the
		/// delegate lazily and caches it like the one above.
		/// </summary>
		static Delegate GetBnn006E006E006EnHandler ()
		{
			if (cb_bnn006E006E006En == null)
				cb_bnn006E006E006En = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Bnn006E006E006En);
			return cb_bnn006E006E006En;
		}

		/// <summary>
		/// Trampoline for Java calls into the map method; its return value is a JNI reference
		/// handed back to Java.
		/// </summary>
		static IntPtr n_Bnn006E006E006En (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Bybbbb> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Turns whatever IDictionary the managed method returns into a Java local reference,
			// which is what a JNI native method must return for an object result.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Bnn006E006E006En ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='bybbbb']/method[@name='bnn006E006E006En' and count(parameter)=0]"
		[Register ("bnn006E006E006En", "()Ljava/util/HashMap;", "GetBnn006E006E006EnHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Bnn006E006E006En ()
		{
			// The Java method is declared to return java.util.HashMap, while the managed signature
			// exposes it as IDictionary<string, string>.
			const string __id = "bnn006E006E006En.()Ljava/util/HashMap;";

		// TransferLocalRef gives the returned local reference to the wrapping dictionary, so this
		// method does not delete it.
		return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds this managed type to its Java class by JNI name; every static field key and method
		/// id above is resolved against this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/bybbbb", typeof (Bybbbb));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmmwm']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmmmwm", DoNotGenerateAcw=true)]
	public sealed partial class Mmmmwm : global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmmwm']/field[@name='b007900790079yyyy']"
		[Register ("b007900790079yyyy")]
		public static int B007900790079yyyy {
			// Reads a Java static int of Mmmmwm, not of its base class, because this type has its
			// own _members.
			get {
				return _members.StaticFields.GetInt32Value ("b007900790079yyyy.I");
			}
			// Writes the Java static field through JNI; nothing on the managed side holds a copy.
			set {
				_members.StaticFields.SetValue ("b007900790079yyyy.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmmwm']/field[@name='b0079y0079yyyy']"
		[Register ("b0079y0079yyyy")]
		public static int B0079y0079yyyy {
			// Static int field read by name plus ".I".
			get {
				return _members.StaticFields.GetInt32Value ("b0079y0079yyyy.I");
			}
			set {
				_members.StaticFields.SetValue ("b0079y0079yyyy.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmmwm']/field[@name='by00790079yyyy']"
		[Register ("by00790079yyyy")]
		public static int By00790079yyyy {
			// Static int read, same key format as the other fields.
			get {
				return _members.StaticFields.GetInt32Value ("by00790079yyyy.I");
			}
			set {
				_members.StaticFields.SetValue ("by00790079yyyy.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmmwm']/field[@name='byy0079yyyy']"
		[Register ("byy0079yyyy")]
		public static int Byy0079yyyy {
			// Static int read through the sealed class's member table.
			get {
				return _members.StaticFields.GetInt32Value ("byy0079yyyy.I");
			}
			set {
				_members.StaticFields.SetValue ("byy0079yyyy.I", value);
			}
		}

		/// <summary>
		/// Hides the base class's class_ref with new, so code inside Mmmmwm gets its own Java class
		/// handle and not Mmmwmm's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the inherited base-class code use Mmmmwm's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this sealed binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that goes with ThresholdClass for this binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal handle constructor, so only this assembly can wrap an existing Java reference
		/// directly as Mmmmwm.
		/// </summary>
		internal Mmmmwm (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmmwm']/constructor[@name='mmmmwm' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Mmmmwm () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java object creation when a handle is already attached, for the same reason as
			// in Bybbbb.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Because the class is sealed, GetType() is always Mmmmwm here.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binding the handle before FinishCreateInstance lets the constructor call find this
			// wrapper.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the bound object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmmwm']/method[@name='b006500650065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b006500650065ee0065e", "(I)I", "")]
		public override unsafe int B006500650065ee0065e (int p0)
		{
			// Overrides the abstract base method and always calls it virtually on the Java object;
			// the class is sealed, so there is no managed subclass that needs a non-virtual path.
			const string __id = "b006500650065ee0065e.(I)I";
			try {
				// One int argument; a primitive needs no JNI local reference, so the finally block
				// has nothing to release.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmmwm']/method[@name='b0065e0065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0065e0065ee0065e", "(I)I", "")]
		public override unsafe int B0065e0065ee0065e (int p0)
		{
			// Descriptor "(I)I" takes an int and returns an int; the argument is passed by value
			// on the stack.
			const string __id = "b0065e0065ee0065e.(I)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmmwm']/method[@name='b0079yy0079yyy' and count(parameter)=0]"
		[Register ("b0079yy0079yyy", "()I", "")]
		public static unsafe int B0079yy0079yyy ()
		{
			// Static int method of Mmmmwm, called with no arguments.
			const string __id = "b0079yy0079yyy.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmmwm']/method[@name='be00650065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("be00650065ee0065e", "(I)Z", "")]
		public override unsafe bool Be00650065ee0065e (int p0)
		{
			// "Z" is the JNI descriptor for a Java boolean, which becomes a C# bool.
			const string __id = "be00650065ee0065e.(I)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Dispatches on the Java object's own class, so Mmmmwm's Java implementation
				// answers.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmmwm']/method[@name='beee0065e0065e' and count(parameter)=0]"
		[Register ("beee0065e0065e", "()I", "")]
		public override unsafe int Beee0065e0065e ()
		{
			// No arguments, so null is passed instead of an argument block.
			const string __id = "beee0065e0065e.()I";

			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmmwm']/method[@name='by0079y0079yyy' and count(parameter)=0]"
		[Register ("by0079y0079yyy", "()I", "")]
		public static unsafe int By0079y0079yyy ()
		{
			// Static int query on the Java class.
			const string __id = "by0079y0079yyy.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmmwm']/method[@name='byyy0079yyy' and count(parameter)=0]"
		[Register ("byyy0079yyy", "()I", "")]
		public static unsafe int Byyy0079yyy ()
		{
			// Static int query with no parameters, looked up by name and descriptor.
			const string __id = "byyy0079yyy.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Member table for the sealed class; its Java name differs from the base's, so field and
		/// method lookups reach Mmmmwm's Java members.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmmmwm", typeof (Mmmmwm));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmmwmm", DoNotGenerateAcw=true)]
	public abstract partial class Mmmwmm : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/method[@name='b006500650065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b006500650065ee0065e", "(I)I", "GetB006500650065ee0065e_IHandler")]
		public abstract int B006500650065ee0065e (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/method[@name='b0065e0065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0065e0065ee0065e", "(I)I", "GetB0065e0065ee0065e_IHandler")]
		public abstract int B0065e0065ee0065e (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/method[@name='be00650065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("be00650065ee0065e", "(I)Z", "GetBe00650065ee0065e_IHandler")]
		public abstract bool Be00650065ee0065e (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/method[@name='beee0065e0065e' and count(parameter)=0]"
		[Register ("beee0065e0065e", "()I", "GetBeee0065e0065eHandler")]
		public abstract int Beee0065e0065e ();

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/field[@name='b00650065e00650065e0065']"
		[Register ("b00650065e00650065e0065")]
		public static int B00650065e00650065e0065 {
			// Static int of the abstract Java class, readable and writable without an instance.
			get {
				return _members.StaticFields.GetInt32Value ("b00650065e00650065e0065.I");
			}
			set {
				_members.StaticFields.SetValue ("b00650065e00650065e0065.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/field[@name='b0065e006500650065e0065']"
		[Register ("b0065e006500650065e0065")]
		public static int B0065e006500650065e0065 {
			// Reads the Java static int each time it is accessed.
			get {
				return _members.StaticFields.GetInt32Value ("b0065e006500650065e0065.I");
			}
			set {
				_members.StaticFields.SetValue ("b0065e006500650065e0065.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/field[@name='b0071q0071007100710071']"
		[Register ("b0071q0071007100710071")]
		public static global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm? B0071q0071007100710071 {
			// Read-only from managed code: there is no setter for this object field.
			get {
				// GetObject returns null for a null field. Otherwise it returns the managed peer
				// for that Java object, taking over the local reference from GetObjectValue.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm> (_members.StaticFields.GetObjectValue ("b0071q0071007100710071.Lcom/solvinia/EvbeZo/fgrnukhjwxufgfu/mmmwmm;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/field[@name='be0065e00650065e0065']"
		[Register ("be0065e00650065e0065")]
		public static int Be0065e00650065e0065 {
			// Static int read and write through the abstract class's table.
			get {
				return _members.StaticFields.GetInt32Value ("be0065e00650065e0065.I");
			}
			set {
				_members.StaticFields.SetValue ("be0065e00650065e0065.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/field[@name='beee00650065e0065']"
		[Register ("beee00650065e0065")]
		public static int Beee00650065e0065 {
			// Static int stored in Java; managed code reads it through JNI on every access.
			get {
				return _members.StaticFields.GetInt32Value ("beee00650065e0065.I");
			}
			set {
				_members.StaticFields.SetValue ("beee00650065e0065.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/field[@name='bq00710071007100710071']"
		[Register ("bq00710071007100710071")]
		public static global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm? Bq00710071007100710071 {
			// Object-typed static field; the descriptor "L...;" names the Java class of the field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm> (_members.StaticFields.GetObjectValue ("bq00710071007100710071.Lcom/solvinia/EvbeZo/fgrnukhjwxufgfu/mmmwmm;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/field[@name='bqq0071007100710071']"
		[Register ("bqq0071007100710071")]
		public static global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm? Bqq0071007100710071 {
			// Each read returns a wrapper for whatever object the Java field holds at that moment,
			// or null.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm> (_members.StaticFields.GetObjectValue ("bqq0071007100710071.Lcom/solvinia/EvbeZo/fgrnukhjwxufgfu/mmmwmm;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw Java class handle for the abstract class, owned by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points base-class lookups at the abstract class's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for the abstract binding, taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type for this binding level.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so only subclasses such as Mmmmwm and MmmwmmInvoker can wrap an existing
		/// handle.
		/// </summary>
		protected Mmmwmm (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Only a managed subclass can run this, since the class is abstract; GetType() then makes
		/// the Java object an instance of that subclass's Java class.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Mmmwmm () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a subclass or the runtime has already bound a Java object.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the creation reference before the Java constructor is run.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the callback delegate of the first abstract int method.
		/// </summary>
		static Delegate? cb_b006500650065ee0065e_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the abstract method, so it is reached by name when a
		/// managed subclass is registered with Java, not from C# code.
		/// </summary>
		static Delegate GetB006500650065ee0065e_IHandler ()
		{
			if (cb_b006500650065ee0065e_I == null)
				cb_b006500650065ee0065e_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_B006500650065ee0065e_I);
			return cb_b006500650065ee0065e_I;
		}

		/// <summary>
		/// Called by Java on a managed subclass instance; the virtual call runs that subclass's
		/// override.
		/// </summary>
		static int n_B006500650065ee0065e_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.B006500650065ee0065e (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the callback of the second abstract int-to-int method.
		/// </summary>
		static Delegate? cb_b0065e0065ee0065e_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on the first request, then returns the cached one.
		/// </summary>
		static Delegate GetB0065e0065ee0065e_IHandler ()
		{
			if (cb_b0065e0065ee0065e_I == null)
				cb_b0065e0065ee0065e_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_B0065e0065ee0065e_I);
			return cb_b0065e0065ee0065e_I;
		}

		/// <summary>
		/// Turns the Java this handle back into the managed object and forwards the int unchanged.
		/// </summary>
		static int n_B0065e0065ee0065e_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.B0065e0065ee0065e (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/method[@name='b0065ee00650065e0065' and count(parameter)=0]"
		[Register ("b0065ee00650065e0065", "()I", "")]
		public static unsafe int B0065ee00650065e0065 ()
		{
			// Static int method of the abstract class, needing no instance.
			const string __id = "b0065ee00650065e0065.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/method[@name='be0065006500650065e0065' and count(parameter)=0]"
		[Register ("be0065006500650065e0065", "()I", "")]
		public static unsafe int Be0065006500650065e0065 ()
		{
			// Static int query with no arguments.
			const string __id = "be0065006500650065e0065.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		/// <summary>
		/// Cache for the callback of the boolean-returning abstract method.
		/// </summary>
		static Delegate? cb_be00650065ee0065e_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler whose name appears in the Register attribute of Be00650065ee0065e.
		/// </summary>
		static Delegate GetBe00650065ee0065e_IHandler ()
		{
			if (cb_be00650065ee0065e_I == null)
				cb_be00650065ee0065e_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Be00650065ee0065e_I);
			return cb_be00650065ee0065e_I;
		}

		/// <summary>
		/// Returns the override's bool to Java as a JNI boolean.
		/// </summary>
		static bool n_Be00650065ee0065e_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Be00650065ee0065e (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/method[@name='bee006500650065e0065' and count(parameter)=0]"
		[Register ("bee006500650065e0065", "()I", "")]
		public static unsafe int Bee006500650065e0065 ()
		{
			// Static int query on the abstract Java class.
			const string __id = "bee006500650065e0065.()I";

			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/method[@name='bee0065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bee0065ee0065e", "(I)Lcom/solvinia/EvbeZo/fgrnukhjwxufgfu/mmmwmm;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm? Bee0065ee0065e (int p0)
		{
			// Static factory-style call: it takes an int and returns an object of the abstract
			// Java type.
			const string __id = "bee0065ee0065e.(I)Lcom/solvinia/EvbeZo/fgrnukhjwxufgfu/mmmwmm;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Java result comes back as a local reference inside a JniObjectReference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A null result gives null; otherwise ownership of the local reference moves to
				// the wrapper GetObject returns.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the callback of the no-argument abstract method.
		/// </summary>
		static Delegate? cb_beee0065e0065e;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns it on later requests.
		/// </summary>
		static Delegate GetBeee0065e0065eHandler ()
		{
			if (cb_beee0065e0065e == null)
				cb_beee0065e0065e = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Beee0065e0065e);
			return cb_beee0065e0065e;
		}

		/// <summary>
		/// Java-to-managed entry for Beee0065e0065e; the handle is borrowed, not owned.
		/// </summary>
		static int n_Beee0065e0065e (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Fgrnukhjwxufgfu.Mmmwmm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Beee0065e0065e ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table for the abstract class; the static fields and static methods above use it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmmwmm", typeof (Mmmwmm));
	}

	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmmwmm", DoNotGenerateAcw=true)]
	internal partial class MmmwmmInvoker : Mmmwmm {
		/// <summary>
		/// Public handle constructor, so the runtime can wrap a Java object of the abstract class
		/// when it needs a concrete managed type.
		/// </summary>
		public MmmwmmInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Has its own member table, with the same Java class as Mmmwmm but keyed to the invoker's
		/// managed type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is not overridden and comes from Mmmwmm, since both are bound to the same
		/// Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/method[@name='b006500650065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b006500650065ee0065e", "(I)I", "GetB006500650065ee0065e_IHandler")]
		public override unsafe int B006500650065ee0065e (int p0)
		{
			// Fills in the abstract method by calling it virtually on the wrapped Java object, so
			// the Java object's real implementation runs.
			const string __id = "b006500650065ee0065e.(I)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/method[@name='b0065e0065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0065e0065ee0065e", "(I)I", "GetB0065e0065ee0065e_IHandler")]
		public override unsafe int B0065e0065ee0065e (int p0)
		{
			// Passes the int through unchanged and returns Java's int result.
			const string __id = "b0065e0065ee0065e.(I)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/method[@name='be00650065ee0065e' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("be00650065ee0065e", "(I)Z", "GetBe00650065ee0065e_IHandler")]
		public override unsafe bool Be00650065ee0065e (int p0)
		{
			// Boolean result read from the Java method with the "(I)Z" descriptor.
			const string __id = "be00650065ee0065e.(I)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.fgrnukhjwxufgfu']/class[@name='mmmwmm']/method[@name='beee0065e0065e' and count(parameter)=0]"
		[Register ("beee0065e0065e", "()I", "GetBeee0065e0065eHandler")]
		public override unsafe int Beee0065e0065e ()
		{
			// No-argument abstract method, dispatched on the wrapped Java object.
			const string __id = "beee0065e0065e.()I";

			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		/// <summary>
		/// Bound to the same Java class name as Mmmwmm, with typeof(MmmwmmInvoker) as the managed
		/// type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/fgrnukhjwxufgfu/mmmwmm", typeof (MmmwmmInvoker));
	}
}
