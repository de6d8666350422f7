/*
 * Wraps a Java class and three of its nested Java types so that managed code can read and write
 * the class's static int fields, call its instance and static methods, and receive calls made from
 * Java. Each type keeps one static JniPeerMembers table, tied to its JNI class name, and every
 * field access and method call goes through it, with members looked up by "name.signature" keys.
 * Each overridable method comes in a pair. The public method calls into Java, and a static n_
 * method, reached through the handler named in its Register attribute, turns a Java call back into
 * a call on the managed object, so an override in a managed subclass runs when Java calls that
 * method. Eegege implements the sensor listener interface and Geeege the activity lifecycle
 * callbacks, each holding a reference to an outer Geggee, while Ggeege is a Java enum whose
 * constants and values() are read from Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/geggee", DoNotGenerateAcw=true)]
	public class Geggee : global::Java.Lang.Object
	{
		[global::Android.Runtime.Register ("b006A006Aj006Aj006A")]
		public static int B006A006Aj006Aj006A {
			get {
				return _members.StaticFields.GetInt32Value ("b006A006Aj006Aj006A.I");
			}
			set {
				_members.StaticFields.SetValue ("b006A006Aj006Aj006A.I", value);
			}
		}

		/// <summary>
		/// Same direct read and write of a Java static int field as above; the key must match the
		/// Java field name exactly, or the lookup fails at first access.
		/// </summary>
		[global::Android.Runtime.Register ("b006Ajjj006A006A")]
		public static int B006Ajjj006A006A {
			get {
				return _members.StaticFields.GetInt32Value ("b006Ajjj006A006A.I");
			}
			set {
				_members.StaticFields.SetValue ("b006Ajjj006A006A.I", value);
			}
		}

		/// <summary>
		/// Another static int field accessed through JNI on every call, with no managed copy of the
		/// value.
		/// </summary>
		[global::Android.Runtime.Register ("bj006Aj006Aj006A")]
		public static int Bj006Aj006Aj006A {
			get {
				return _members.StaticFields.GetInt32Value ("bj006Aj006Aj006A.I");
			}
			set {
				_members.StaticFields.SetValue ("bj006Aj006Aj006A.I", value);
			}
		}

		/// <summary>
		/// Static int field accessor of the same form; renaming the key without renaming the Java
		/// field breaks the lookup at run time, not at build time.
		/// </summary>
		[global::Android.Runtime.Register ("bjjjj006A006A")]
		public static int Bjjjj006A006A {
			get {
				return _members.StaticFields.GetInt32Value ("bjjjj006A006A.I");
			}
			set {
				_members.StaticFields.SetValue ("bjjjj006A006A.I", value);
			}
		}

		/// <summary>
		/// The single lookup table for this class, shared by every member below and by all
		/// instances; its JNI name has to match the one in the Register attribute on the class,
		/// since both refer to the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/geggee", typeof (Geggee));

		/// <summary>
		/// Exposes the JNI class handle held by the member table; `new` hides the base class's
		/// member of the same name so code in this assembly gets this class's handle rather than
		/// java.lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class to the base type; it returns the same handle as
			// class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type tied to the member table, which is Geggee itself, even when
			// the instance is a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; the transfer
		/// value decides whether the wrapper takes over the given reference or leaves it to the
		/// caller.
		/// </summary>
		protected Geggee (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee']/constructor[@name='geggee' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe Geggee (global::Android.Content.Context p0, int p1)
			: base (
				 IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for example when a
			// subclass constructor or the runtime has created it, so creating a second one here is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack for this call only and must not be kept
				// past the constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context goes to Java as a null reference; otherwise the wrapper's JNI
				// handle is passed, and the cast to Java.Lang.Object is only there to reach
				// Handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Creates the Java object for the runtime type returned by GetType(), so a managed
				// subclass gets its own Java peer, using the (Context, int) constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I)V", GetType (), __args);
				// Takes ownership of the new local reference and attaches it to this wrapper
				// before FinishCreateInstance, which needs `this` to already carry a valid handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments; it must follow
				// SetHandle and use the identical signature string as StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I)V", this, __args);
			} finally {
				// Keeps the Context wrapper alive until the JNI calls finish, so its Java
				// reference cannot be released while Java is still using the raw handle taken from
				// it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for b0068h0068h0068h; it is built on first request
		/// and then reused.
		/// </summary>
		static Delegate cb_b0068h0068h0068h;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute below, which is why
		/// it looks unused to the compiler and the warning is turned off around it.
		/// </summary>
		static Delegate GetB0068h0068h0068hHandler ()
		{
			if (cb_b0068h0068h0068h == null)
				cb_b0068h0068h0068h = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_B0068h0068h0068h);
			return cb_b0068h0068h0068h;
		}

		/// <summary>
		/// Entry point for calls coming from Java: it finds the managed object for the Java `this`
		/// and calls the virtual method, so a managed override runs.
		/// </summary>
		static bool n_B0068h0068h0068h (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller; the `!` assumes Java
			// never calls with a null `this`.
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0068h0068h0068h ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee']/method[@name='b0068h0068h0068h' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0068h0068h0068h", "()Z", "GetB0068h0068h0068hHandler")]
		public virtual unsafe bool B0068h0068h0068h ()
		{
			// For an exact Geggee the call is dispatched virtually in Java; for a managed subclass
			// it goes to the Java implementation non-virtually, so an override that calls base
			// reaches Java instead of looping back into itself.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("b0068h0068h0068h.()Z", this, null);
		}

		static Delegate cb_b0068hhh0068h;
#pragma warning disable 0169
		static Delegate GetB0068hhh0068hHandler ()
		{
			if (cb_b0068hhh0068h == null)
				cb_b0068hhh0068h = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_B0068hhh0068h);
			return cb_b0068hhh0068h;
		}

		static IntPtr n_B0068hhh0068h (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed dictionary returned by the override into a new local JNI reference
			// that Java receives as a java.util.Map.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.B0068hhh0068h ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee']/method[@name='b0068hhh0068h' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b0068hhh0068h", "()Ljava/util/Map;", "GetB0068hhh0068hHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> B0068hhh0068h ()
		{
			// Wraps the returned java.util.Map as an IDictionary<string, string>, taking ownership
			// of the local reference so it is released with the wrapper.
			return JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("b0068hhh0068h.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee']/method[@name='b006A006A006A006Aj006A' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b006A006A006A006Aj006A", "()I", "")]
		public static unsafe int B006A006A006A006Aj006A ()
		{
			// Static method with an empty connector in its Register attribute, so there is no
			// callback path and a managed type cannot override it; each call goes to Java.
			return _members.StaticMethods.InvokeInt32Method ("b006A006A006A006Aj006A.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee']/method[@name='b006Aj006A006Aj006A' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b006Aj006A006Aj006A", "()I", "")]
		public static unsafe int B006Aj006A006Aj006A ()
		{
			// Same static int call pattern as the method above, with no arguments and no managed
			// caching of the result.
			return _members.StaticMethods.InvokeInt32Method ("b006Aj006A006Aj006A.()I", null);
		}

		/// <summary>
		/// Cached delegate for the bool-taking overload; the _Z suffix matches the JNI code for its
		/// boolean parameter.
		/// </summary>
		static Delegate cb_bh0068hh0068h_Z;
#pragma warning disable 0169
		static Delegate GetBh0068hh0068h_ZHandler ()
		{
			if (cb_bh0068hh0068h_Z == null)
				cb_bh0068hh0068h_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Bh0068hh0068h_Z);
			return cb_bh0068hh0068h_Z;
		}

		static IntPtr n_Bh0068hh0068h_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's string into a new Java string reference to return to Java; a
			// null managed result becomes a null Java reference.
			return JNIEnv.NewString (__this.Bh0068hh0068h (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee']/method[@name='bh0068hh0068h' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("bh0068hh0068h", "(Z)Ljava/lang/String;", "GetBh0068hh0068h_ZHandler")]
		public virtual unsafe string? Bh0068hh0068h (bool p0)
		{
			// One argument slot, holding the bool as a JNI boolean.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Converts the returned Java string to a managed string and releases the local
			// reference; a null Java result gives null, which is why the return type is nullable.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("bh0068hh0068h.(Z)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_bhh0068h0068h_JLcom_solvinia_EvbeZo_ijftvcnnprardvj_eeegee_;
#pragma warning disable 0169
		static Delegate GetBhh0068h0068h_JLcom_solvinia_EvbeZo_ijftvcnnprardvj_eeegee_Handler ()
		{
			if (cb_bhh0068h0068h_JLcom_solvinia_EvbeZo_ijftvcnnprardvj_eeegee_ == null)
				cb_bhh0068h0068h_JLcom_solvinia_EvbeZo_ijftvcnnprardvj_eeegee_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_Bhh0068h0068h_JLcom_solvinia_EvbeZo_ijftvcnnprardvj_eeegee_);
			return cb_bhh0068h0068h_JLcom_solvinia_EvbeZo_ijftvcnnprardvj_eeegee_;
		}

		/// <summary>
		/// The long arrives as a JNI long value directly, while the second argument is an object
		/// reference that has to be wrapped.
		/// </summary>
		static void n_Bhh0068h0068h_JLcom_solvinia_EvbeZo_ijftvcnnprardvj_eeegee_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Eegee argument may be null, and then null is passed on to the managed method
			// unchanged.
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeegee? p1 = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeegee> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Bhh0068h0068h (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee']/method[@name='bhh0068h0068h' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.solvinia.EvbeZo.ijftvcnnprardvj.eeegee']]"
		[global::Android.Runtime.Register ("bhh0068h0068h", "(JLcom/solvinia/EvbeZo/ijftvcnnprardvj/eeegee;)V", "GetBhh0068h0068h_JLcom_solvinia_EvbeZo_ijftvcnnprardvj_eeegee_Handler")]
		public virtual unsafe void Bhh0068h0068h (long p0, global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Eeegee? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null Eeegee becomes a null Java reference; the long needs no conversion.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Void call with the same virtual or non-virtual choice as the other instance
				// calls, based on the runtime type of `this`.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bhh0068h0068h.(JLcom/solvinia/EvbeZo/ijftvcnnprardvj/eeegee;)V", this, __args);
			} finally {
				// Only p1 needs KeepAlive, because the long is a plain value with no Java
				// reference behind it.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_bhhhh0068h;
#pragma warning disable 0169
		static Delegate GetBhhhh0068hHandler ()
		{
			if (cb_bhhhh0068h == null)
				cb_bhhhh0068h = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Bhhhh0068h);
			return cb_bhhhh0068h;
		}

		static void n_Bhhhh0068h (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java call to the managed virtual method; nothing is returned to Java.
			__this.Bhhhh0068h ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee']/method[@name='bhhhh0068h' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bhhhh0068h", "()V", "GetBhhhh0068hHandler")]
		public virtual unsafe void Bhhhh0068h ()
		{
			// No argument block is needed, so null is passed in its place.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("bhhhh0068h.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee']/method[@name='bj006A006A006Aj006A' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bj006A006A006Aj006A", "()I", "")]
		public static unsafe int Bj006A006A006Aj006A ()
		{
			// Static int call through the class table; nothing about its result is checked on the
			// managed side.
			return _members.StaticMethods.InvokeInt32Method ("bj006A006A006Aj006A.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee']/method[@name='bjj006A006Aj006A' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bjj006A006Aj006A", "()I", "")]
		public static unsafe int Bjj006A006Aj006A ()
		{
			// Last of the outer class's static int calls, with the same form and no connector.
			return _members.StaticMethods.InvokeInt32Method ("bjj006A006Aj006A.()I", null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.eegege']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/geggee$eegege", DoNotGenerateAcw=true)]
		public class Eegege : global::Java.Lang.Object, global::Android.Hardware.ISensorEventListener
		{
			/// <summary>
			/// Like the outer class, this nested type reads its static int fields through JNI on
			/// each access; its table uses the Java nested-class name with a `$`, which also has to
			/// match this type's Register attribute.
			/// </summary>
			[global::Android.Runtime.Register ("b006E006E006E006Enn")]
			public static int B006E006E006E006Enn {
				get {
					return _members.StaticFields.GetInt32Value ("b006E006E006E006Enn.I");
				}
				set {
					_members.StaticFields.SetValue ("b006E006E006E006Enn.I", value);
				}
			}

			/// <summary>
			/// Static int field on the nested Java class, read and written with no managed copy of
			/// the value.
			/// </summary>
			[global::Android.Runtime.Register ("b006En006E006Enn")]
			public static int B006En006E006Enn {
				get {
					return _members.StaticFields.GetInt32Value ("b006En006E006Enn.I");
				}
				set {
					_members.StaticFields.SetValue ("b006En006E006Enn.I", value);
				}
			}

			[global::Android.Runtime.Register ("bn006E006E006Enn")]
			public static int Bn006E006E006Enn {
				get {
					return _members.StaticFields.GetInt32Value ("bn006E006E006Enn.I");
				}
				set {
					_members.StaticFields.SetValue ("bn006E006E006Enn.I", value);
				}
			}

			/// <summary>
			/// Last of the nested class's static int fields, with the same access pattern.
			/// </summary>
			[global::Android.Runtime.Register ("bnn006E006Enn")]
			public static int Bnn006E006Enn {
				get {
					return _members.StaticFields.GetInt32Value ("bnn006E006Enn.I");
				}
				set {
					_members.StaticFields.SetValue ("bnn006E006Enn.I", value);
				}
			}

			/// <summary>
			/// This table belongs to the nested Java class alone, so lookups here never see the
			/// outer class's members, and the other way round.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/geggee$eegege", typeof (global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Eegege));

			/// <summary>
			/// Instance field holding a reference to an outer Geggee object; each get and set goes
			/// to the Java field on this instance.
			/// </summary>
			[global::Android.Runtime.Register ("b0069iii0069i")]
			public global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee B0069iii0069i {
				get {
					// Adopts the local reference returned by the field read; the `!` only quiets
					// the nullability check, so a null Java field still yields null at run time.
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee> (_members.InstanceFields.GetObjectValue ("b0069iii0069i.Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					// Makes a temporary local reference for the value to store, so the Java field
					// ends up with its own reference to the object.
					var __v = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0069iii0069i.Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee;", this, new JniObjectReference (__v));
					} finally {
						// Frees the temporary reference even if the write throws; without this,
						// repeated sets would fill the JNI local reference table.
						JNIEnv.DeleteLocalRef (__v);
					}
				}
			}

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java listener object; used by the runtime rather than by code that
			/// creates new listeners.
			/// </summary>
			protected Eegege (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.eegege']/constructor[@name='geggee.eegege' and count(parameter)=1 and parameter[1][@type='com.solvinia.EvbeZo.ijftvcnnprardvj.geggee']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee;)V", "")]
			public unsafe Eegege (global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee __self)
				: base (
					 IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature follows the declaring type's JNI name. For Eegege itself it is
				// "(Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee;)V", the same as the Register
				// attribute. It is computed even when the early return below is taken.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Java passes the enclosing outer instance as this constructor's only
					// argument, so __self is the owning Geggee; a null __self is sent as a null
					// reference.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Uses the __id signature built above instead of a fixed literal, so
					// StartCreateInstance and FinishCreateInstance get the same string.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (__self);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.eegege']/method[@name='b006E006En006Enn' and count(parameter)=0]"
			[global::Android.Runtime.Register ("b006E006En006Enn", "()I", "")]
			public static unsafe int B006E006En006Enn ()
			{
				// Static call on the nested Java class; it has no override path.
				return _members.StaticMethods.InvokeInt32Method ("b006E006En006Enn.()I", null);
			}

			static Delegate cb_onAccuracyChanged_Landroid_hardware_Sensor_I;
#pragma warning disable 0169
			static Delegate GetOnAccuracyChanged_Landroid_hardware_Sensor_IHandler ()
			{
				if (cb_onAccuracyChanged_Landroid_hardware_Sensor_I == null)
					cb_onAccuracyChanged_Landroid_hardware_Sensor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnAccuracyChanged_Landroid_hardware_Sensor_I);
				return cb_onAccuracyChanged_Landroid_hardware_Sensor_I;
			}

			/// <summary>
			/// Called from Java when sensor accuracy changes, and forwards to the managed
			/// OnAccuracyChanged.
			/// </summary>
			static void n_OnAccuracyChanged_Landroid_hardware_Sensor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
			{
				global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Eegege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Eegege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The sensor reference may be null; it is wrapped without taking ownership, since
				// the caller still holds it.
				global::Android.Hardware.Sensor? p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Sensor> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A plain C# enum cast: any int, including one outside the named SensorStatus
				// members, converts and is passed on unchecked.
				global::Android.Hardware.SensorStatus p1 = (global::Android.Hardware.SensorStatus) native_p1;
				__this.OnAccuracyChanged (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.eegege']/method[@name='onAccuracyChanged' and count(parameter)=2 and parameter[1][@type='android.hardware.Sensor'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("onAccuracyChanged", "(Landroid/hardware/Sensor;I)V", "GetOnAccuracyChanged_Landroid_hardware_Sensor_IHandler")]
			public virtual unsafe void OnAccuracyChanged (global::Android.Hardware.Sensor? p0, [global::Android.Runtime.GeneratedEnum] global::Android.Hardware.SensorStatus p1)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Turns the enum back into its int value for Java, the reverse of the cast in
					// the callback above.
					__args [1] = new JniArgumentValue ((int) p1);
					// Calls the Java listener's own onAccuracyChanged; a managed subclass that
					// calls base reaches it non-virtually.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onAccuracyChanged.(Landroid/hardware/Sensor;I)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate cb_onSensorChanged_Landroid_hardware_SensorEvent_;
#pragma warning disable 0169
			static Delegate GetOnSensorChanged_Landroid_hardware_SensorEvent_Handler ()
			{
				if (cb_onSensorChanged_Landroid_hardware_SensorEvent_ == null)
					cb_onSensorChanged_Landroid_hardware_SensorEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSensorChanged_Landroid_hardware_SensorEvent_);
				return cb_onSensorChanged_Landroid_hardware_SensorEvent_;
			}

			/// <summary>
			/// Called from Java for each sensor event and forwards it to the managed
			/// OnSensorChanged.
			/// </summary>
			static void n_OnSensorChanged_Landroid_hardware_SensorEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Eegege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Eegege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The event is wrapped with DoNotTransfer, so the wrapper does not release the
				// reference owned by the caller.
				global::Android.Hardware.SensorEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.SensorEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSensorChanged (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.eegege']/method[@name='onSensorChanged' and count(parameter)=1 and parameter[1][@type='android.hardware.SensorEvent']]"
			[global::Android.Runtime.Register ("onSensorChanged", "(Landroid/hardware/SensorEvent;)V", "GetOnSensorChanged_Landroid_hardware_SensorEvent_Handler")]
			public virtual unsafe void OnSensorChanged (global::Android.Hardware.SensorEvent? p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Calls the Java onSensorChanged on this listener with the event, or with a
					// null reference when p0 is null.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onSensorChanged.(Landroid/hardware/SensorEvent;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.geeege']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/geggee$geeege", DoNotGenerateAcw=true)]
		public class Geeege : global::Java.Lang.Object, global::Android.App.Application.IActivityLifecycleCallbacks
		{
			/// <summary>
			/// Static int field on the lifecycle callback class, read and written through JNI on
			/// each access.
			/// </summary>
			[global::Android.Runtime.Register ("b006E006Ennnn")]
			public static int B006E006Ennnn {
				get {
					return _members.StaticFields.GetInt32Value ("b006E006Ennnn.I");
				}
				set {
					_members.StaticFields.SetValue ("b006E006Ennnn.I", value);
				}
			}

			/// <summary>
			/// Same static field pattern; the value always lives in the Java class.
			/// </summary>
			[global::Android.Runtime.Register ("b006Ennnnn")]
			public static int B006Ennnnn {
				get {
					return _members.StaticFields.GetInt32Value ("b006Ennnnn.I");
				}
				set {
					_members.StaticFields.SetValue ("b006Ennnnn.I", value);
				}
			}

			/// <summary>
			/// Another static int field, with no managed caching.
			/// </summary>
			[global::Android.Runtime.Register ("bj006A006A006A006A006A")]
			public static int Bj006A006A006A006A006A {
				get {
					return _members.StaticFields.GetInt32Value ("bj006A006A006A006A006A.I");
				}
				set {
					_members.StaticFields.SetValue ("bj006A006A006A006A006A.I", value);
				}
			}

			/// <summary>
			/// Last static int field of this nested class.
			/// </summary>
			[global::Android.Runtime.Register ("bn006Ennnn")]
			public static int Bn006Ennnn {
				get {
					return _members.StaticFields.GetInt32Value ("bn006Ennnn.I");
				}
				set {
					_members.StaticFields.SetValue ("bn006Ennnn.I", value);
				}
			}

			/// <summary>
			/// Member table for the lifecycle callback class, keyed by its `$` nested name,
			/// separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/geggee$geeege", typeof (global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege));

			/// <summary>
			/// Instance field referencing an outer Geggee, with the same get and set handling as
			/// the listener's field above.
			/// </summary>
			[global::Android.Runtime.Register ("bi006900690069ii")]
			public global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee Bi006900690069ii {
				get {
					// Takes ownership of the local reference returned by the field read; a null
					// field gives null despite the `!`.
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee> (_members.InstanceFields.GetObjectValue ("bi006900690069ii.Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					// Temporary local reference for the value being stored, released in the
					// finally block below.
					var __v = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bi006900690069ii.Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee;", this, new JniObjectReference (__v));
					} finally {
						JNIEnv.DeleteLocalRef (__v);
					}
				}
			}

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Geeege (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.geeege']/constructor[@name='geggee.geeege' and count(parameter)=1 and parameter[1][@type='com.solvinia.EvbeZo.ijftvcnnprardvj.geggee']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee;)V", "")]
			public unsafe Geeege (global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee __self)
				: base (
					 IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// For Geeege itself this gives
				// "(Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee;)V", matching the Register
				// attribute on this constructor.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As in the sensor listener, the single argument is the enclosing Geggee that
					// Java passes to a nested instance class's constructor.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Must receive the same __id as StartCreateInstance; both come from the
					// declaring type of the runtime type.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (__self);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.geeege']/method[@name='bnn006Ennn' and count(parameter)=0]"
			[global::Android.Runtime.Register ("bnn006Ennn", "()I", "")]
			public static unsafe int Bnn006Ennn ()
			{
				// Static int call on this nested class, with no connector and no override path.
				return _members.StaticMethods.InvokeInt32Method ("bnn006Ennn.()I", null);
			}

			static Delegate cb_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_;
#pragma warning disable 0169
			static Delegate GetOnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_Handler ()
			{
				if (cb_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_ == null)
					cb_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_);
				return cb_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Java calls this when an activity is created; both the activity and the bundle are
			/// wrapped before the managed method runs.
			/// </summary>
			static void n_OnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The bundle is often absent and may be null, so p1 is nullable and passed on as
				// is.
				global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnActivityCreated (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.geeege']/method[@name='onActivityCreated' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle']]"
			[global::Android.Runtime.Register ("onActivityCreated", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetOnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnActivityCreated (global::Android.App.Activity? p0, global::Android.OS.Bundle? p1)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Invokes the Java onActivityCreated with both references, each null-checked
					// on its own.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivityCreated.(Landroid/app/Activity;Landroid/os/Bundle;)V", this, __args);
				} finally {
					// Both wrappers are kept alive, since both raw handles are used inside the JNI
					// call.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			static Delegate cb_onActivityDestroyed_Landroid_app_Activity_;
#pragma warning disable 0169
			static Delegate GetOnActivityDestroyed_Landroid_app_Activity_Handler ()
			{
				if (cb_onActivityDestroyed_Landroid_app_Activity_ == null)
					cb_onActivityDestroyed_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityDestroyed_Landroid_app_Activity_);
				return cb_onActivityDestroyed_Landroid_app_Activity_;
			}

			static void n_OnActivityDestroyed_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards the destroyed callback from Java to the managed override.
				__this.OnActivityDestroyed (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.geeege']/method[@name='onActivityDestroyed' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[global::Android.Runtime.Register ("onActivityDestroyed", "(Landroid/app/Activity;)V", "GetOnActivityDestroyed_Landroid_app_Activity_Handler")]
			public virtual unsafe void OnActivityDestroyed (global::Android.App.Activity? p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Java implementation of onActivityDestroyed, called with the activity or a
					// null reference.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivityDestroyed.(Landroid/app/Activity;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate cb_onActivityPaused_Landroid_app_Activity_;
#pragma warning disable 0169
			static Delegate GetOnActivityPaused_Landroid_app_Activity_Handler ()
			{
				if (cb_onActivityPaused_Landroid_app_Activity_ == null)
					cb_onActivityPaused_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityPaused_Landroid_app_Activity_);
				return cb_onActivityPaused_Landroid_app_Activity_;
			}

			static void n_OnActivityPaused_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards the paused callback from Java to the managed override.
				__this.OnActivityPaused (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.geeege']/method[@name='onActivityPaused' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[global::Android.Runtime.Register ("onActivityPaused", "(Landroid/app/Activity;)V", "GetOnActivityPaused_Landroid_app_Activity_Handler")]
			public virtual unsafe void OnActivityPaused (global::Android.App.Activity? p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Java implementation of onActivityPaused; the argument block holds just the
					// activity reference.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivityPaused.(Landroid/app/Activity;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate cb_onActivityResumed_Landroid_app_Activity_;
#pragma warning disable 0169
			static Delegate GetOnActivityResumed_Landroid_app_Activity_Handler ()
			{
				if (cb_onActivityResumed_Landroid_app_Activity_ == null)
					cb_onActivityResumed_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityResumed_Landroid_app_Activity_);
				return cb_onActivityResumed_Landroid_app_Activity_;
			}

			static void n_OnActivityResumed_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards the resumed callback from Java to the managed override.
				__this.OnActivityResumed (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.geeege']/method[@name='onActivityResumed' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[global::Android.Runtime.Register ("onActivityResumed", "(Landroid/app/Activity;)V", "GetOnActivityResumed_Landroid_app_Activity_Handler")]
			public virtual unsafe void OnActivityResumed (global::Android.App.Activity? p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Java implementation of onActivityResumed, with the activity passed by
					// handle.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivityResumed.(Landroid/app/Activity;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate cb_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_;
#pragma warning disable 0169
			static Delegate GetOnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_Handler ()
			{
				if (cb_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_ == null)
					cb_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_);
				return cb_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_;
			}

			static void n_OnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Forwards the save-state callback with the activity and the bundle, either of
				// which may be null.
				__this.OnActivitySaveInstanceState (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.geeege']/method[@name='onActivitySaveInstanceState' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle']]"
			[global::Android.Runtime.Register ("onActivitySaveInstanceState", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetOnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnActivitySaveInstanceState (global::Android.App.Activity? p0, global::Android.OS.Bundle? p1)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Java implementation of onActivitySaveInstanceState with both references
					// passed by handle.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivitySaveInstanceState.(Landroid/app/Activity;Landroid/os/Bundle;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			static Delegate cb_onActivityStarted_Landroid_app_Activity_;
#pragma warning disable 0169
			static Delegate GetOnActivityStarted_Landroid_app_Activity_Handler ()
			{
				if (cb_onActivityStarted_Landroid_app_Activity_ == null)
					cb_onActivityStarted_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityStarted_Landroid_app_Activity_);
				return cb_onActivityStarted_Landroid_app_Activity_;
			}

			static void n_OnActivityStarted_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards the started callback from Java to the managed override.
				__this.OnActivityStarted (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.geeege']/method[@name='onActivityStarted' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[global::Android.Runtime.Register ("onActivityStarted", "(Landroid/app/Activity;)V", "GetOnActivityStarted_Landroid_app_Activity_Handler")]
			public virtual unsafe void OnActivityStarted (global::Android.App.Activity? p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Java implementation of onActivityStarted with the activity reference.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivityStarted.(Landroid/app/Activity;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate cb_onActivityStopped_Landroid_app_Activity_;
#pragma warning disable 0169
			static Delegate GetOnActivityStopped_Landroid_app_Activity_Handler ()
			{
				if (cb_onActivityStopped_Landroid_app_Activity_ == null)
					cb_onActivityStopped_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityStopped_Landroid_app_Activity_);
				return cb_onActivityStopped_Landroid_app_Activity_;
			}

			static void n_OnActivityStopped_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Geeege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards the stopped callback from Java to the managed override.
				__this.OnActivityStopped (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.geeege']/method[@name='onActivityStopped' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[global::Android.Runtime.Register ("onActivityStopped", "(Landroid/app/Activity;)V", "GetOnActivityStopped_Landroid_app_Activity_Handler")]
			public virtual unsafe void OnActivityStopped (global::Android.App.Activity? p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Java implementation of onActivityStopped; as with the other lifecycle calls,
					// the activity wrapper is kept alive until the call returns.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivityStopped.(Landroid/app/Activity;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.ggeege']"
		[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/geggee$ggeege", DoNotGenerateAcw=true)]
		public sealed class Ggeege : global::Java.Lang.Enum
		{

			/// <summary>
			/// Member table for the nested Java enum class; the enum constants and both static
			/// helpers are read through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/geggee$ggeege", typeof (global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Ggeege));

			/// <summary>
			/// Each get reads the Java enum's static field and wraps the constant it holds; it
			/// makes no new Java object, so every read refers to the same Java constant.
			/// </summary>
			[global::Android.Runtime.Register ("AFTER_END_TIME")]
			public static global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Ggeege AfterEndTime {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Ggeege> (_members.StaticFields.GetObjectValue ("AFTER_END_TIME.Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee$ggeege;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("STALE")]
			public static global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Ggeege Stale {
				get {
					// Same static object field read as above, for the STALE constant.
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Ggeege> (_members.StaticFields.GetObjectValue ("STALE.Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee$ggeege;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("TOO_EARLY")]
			public static global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Ggeege TooEarly {
				get {
					// Reads the TOO_EARLY constant from the Java enum class.
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Ggeege> (_members.StaticFields.GetObjectValue ("TOO_EARLY.Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee$ggeege;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("VALID")]
			public static global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Ggeege Valid {
				get {
					// Reads the VALID constant from the Java enum class.
					return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Ggeege> (_members.StaticFields.GetObjectValue ("VALID.Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee$ggeege;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot make a new constant; wrappers exist
			/// only for Java constants that already exist.
			/// </summary>
			internal Ggeege (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.ggeege']/method[@name='b006E006E006Ennn' and count(parameter)=0]"
			[global::Android.Runtime.Register ("b006E006E006Ennn", "()I", "")]
			public static unsafe int B006E006E006Ennn ()
			{
				// Static int call on the enum class, with no override path since the class is
				// sealed.
				return _members.StaticMethods.InvokeInt32Method ("b006E006E006Ennn.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.ggeege']/method[@name='b006Enn006Enn' and count(parameter)=0]"
			[global::Android.Runtime.Register ("b006Enn006Enn", "()I", "")]
			public static unsafe int B006Enn006Enn ()
			{
				// Same static int call form on the enum class.
				return _members.StaticMethods.InvokeInt32Method ("b006Enn006Enn.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.ggeege']/method[@name='bn006En006Enn' and count(parameter)=0]"
			[global::Android.Runtime.Register ("bn006En006Enn", "()I", "")]
			public static unsafe int Bn006En006Enn ()
			{
				// Static int call on the enum class with no arguments.
				return _members.StaticMethods.InvokeInt32Method ("bn006En006Enn.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.ggeege']/method[@name='bnnn006Enn' and count(parameter)=0]"
			[global::Android.Runtime.Register ("bnnn006Enn", "()I", "")]
			public static unsafe int Bnnn006Enn ()
			{
				// Last of the enum's static int calls.
				return _members.StaticMethods.InvokeInt32Method ("bnnn006Enn.()I", null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.ggeege']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee$ggeege;", "")]
			public static unsafe global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Ggeege ValueOf (string? p0)
			{
				// Creates a Java string from the name; a null name becomes a null Java reference,
				// which Java's Enum.valueOf rejects.
				global::System.IntPtr __tmp_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__tmp_p0);
					// Java's valueOf matches the exact constant name and throws for a name it does
					// not know, and that exception reaches the caller as a managed exception.
					var __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee$ggeege;", __args);
					// Adopts the local reference to the matching constant and wraps it as a
					// Ggeege.
					return global::Java.Lang.Object.GetObject<Geggee.Ggeege> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releases the temporary Java string in every case, including when valueOf
					// throws.
					JNIEnv.DeleteLocalRef (__tmp_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='geggee.ggeege']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee$ggeege;", "")]
			public static unsafe global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Ggeege[] Values ()
			{
				// Java's values() returns a fresh array in declaration order; GetArray turns it
				// into a managed Ggeege array and releases the local array reference.
				return (global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Ggeege[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/solvinia/EvbeZo/ijftvcnnprardvj/geggee$ggeege;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Geggee.Ggeege));
			}
		}
	}
}
