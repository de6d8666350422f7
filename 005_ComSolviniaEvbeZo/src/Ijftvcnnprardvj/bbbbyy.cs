/*
 * Maps a Java class to C# so managed code can call its members and Java can call back into C#
 * overrides. Bbbbyy is abstract and declares four abstract methods, plus a static factory, three
 * static fields of its own type and a default constructor. Each Java lookup goes through the
 * class's single _members table, keyed by the Java class path. When Java calls an abstract method,
 * the runtime uses the handler getter named in the method's Register attribute, and the n_ method
 * behind that handler finds the managed peer and forwards the call. A Java object with no C#
 * subclass is wrapped in BbbbyyInvoker, which sends each abstract call back to Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using Java.Util;

namespace Com.Solvinia.EvbeZo.Ijftvcnnprardvj {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='bbbbyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/bbbbyy", DoNotGenerateAcw=true)]
	public abstract class Bbbbyy : global::Java.Lang.Object {
		/// <summary>
		/// Declared with new to hide the base class's class_ref, so code that reads
		/// Bbbbyy.class_ref gets this Java class's handle and not that of java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes inherited members resolve their method IDs
			// against bbbbyy.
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
		/// The runtime uses this constructor to wrap an existing Java object; transfer states
		/// whether this wrapper takes over the given JNI reference.
		/// </summary>
		protected Bbbbyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate; it is null until the first handler request and then reused.
		/// </summary>
		static Delegate? cb_b00630063006300630063c;
#pragma warning disable 0169
		static Delegate GetB00630063006300630063cHandler ()
		{
			// The delegate is built lazily on the first request, and later requests return the
			// same instance.
			if (cb_b00630063006300630063c == null)
				cb_b00630063006300630063c = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_B00630063006300630063c);
			return cb_b00630063006300630063c;
		}

		/// <summary>
		/// Java calls this entry point; jnienv is the calling thread's JNI environment and
		/// native__this is the Java object. DoNotTransfer leaves that reference owned by the
		/// caller's JNI frame.
		/// </summary>
		static int n_B00630063006300630063c (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B00630063006300630063c ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()I" is the JNI signature, meaning no arguments and an int return. The third value
		/// names the handler getter that the runtime calls when it binds this method for a C#
		/// subclass.
		/// </summary>
		[global::Android.Runtime.Register ("b00630063006300630063c", "()I", "GetB00630063006300630063cHandler")]
		public abstract int B00630063006300630063c ();

		static Delegate? cb_b0063c006300630063c_I;
#pragma warning disable 0169
		static Delegate GetB0063c006300630063c_IHandler ()
		{
			if (cb_b0063c006300630063c_I == null)
				cb_b0063c006300630063c_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_B0063c006300630063c_I);
			return cb_b0063c006300630063c_I;
		}

		/// <summary>
		/// Forwards the Java int argument p0 unchanged to the C# override.
		/// </summary>
		static int n_B0063c006300630063c_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B0063c006300630063c (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("b0063c006300630063c", "(I)I", "GetB0063c006300630063c_IHandler")]
		public abstract int B0063c006300630063c (int p0);

		/// <summary>
		/// The empty handler name means C# can't override this static method. The signature
		/// "(I)L…bbbbyy;" takes an int and returns an instance of this class.
		/// </summary>
		[global::Android.Runtime.Register ("bc0063006300630063c", "(I)Lcom/solvinia/EvbeZo/ijftvcnnprardvj/bbbbyy;", "")]
		public static unsafe global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy Bc0063006300630063c (int p0)
		{
			const string __id = "bc0063006300630063c.(I)Lcom/solvinia/EvbeZo/ijftvcnnprardvj/bbbbyy;";
			try {
				// The one-slot argument buffer is on the stack, so it is freed when the method
				// returns and needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The id joins the Java name and signature; _members uses it to find and cache the
				// static method ID.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the wrapper take over the local reference that the call
				// returned and release it. Because Bbbbyy is abstract, a Java object with no
				// managed peer gets a concrete wrapper such as BbbbyyInvoker.
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_bcc006300630063c_I;
#pragma warning disable 0169
		static Delegate GetBcc006300630063c_IHandler ()
		{
			if (cb_bcc006300630063c_I == null)
				cb_bcc006300630063c_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Bcc006300630063c_I);
			return cb_bcc006300630063c_I;
		}

		static int n_Bcc006300630063c_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bcc006300630063c (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("bcc006300630063c", "(I)I", "GetBcc006300630063c_IHandler")]
		public abstract int Bcc006300630063c (int p0);

		static Delegate? cb_bccccc0063_I;
#pragma warning disable 0169
		static Delegate GetBccccc0063_IHandler ()
		{
			if (cb_bccccc0063_I == null)
				cb_bccccc0063_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Bccccc0063_I);
			return cb_bccccc0063_I;
		}

		static bool n_Bccccc0063_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bccccc0063 (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("bccccc0063", "(I)Z", "GetBccccc0063_IHandler")]
		public abstract bool Bccccc0063 (int p0);

		/// <summary>
		/// Each read asks Java for the current value of the static field, so changes made on the
		/// Java side show up and no copy is kept in C#.
		/// </summary>
		[global::Android.Runtime.Register ("b00630063cccc")]
		public static global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy B00630063cccc {
			get {
				const string __id = "b00630063cccc.Lcom/solvinia/EvbeZo/ijftvcnnprardvj/bbbbyy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("b0063c0063ccc")]
		public static global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy B0063c0063ccc {
			get {
				const string __id = "b0063c0063ccc.Lcom/solvinia/EvbeZo/ijftvcnnprardvj/bbbbyy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("bcc0063ccc")]
		public static global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy Bcc0063ccc {
			get {
				const string __id = "bcc0063ccc.Lcom/solvinia/EvbeZo/ijftvcnnprardvj/bbbbyy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Ijftvcnnprardvj.Bbbbyy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.ijftvcnnprardvj']/class[@name='bbbbyy']/constructor[@name='bbbbyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bbbbyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, for example because Java created the object and is now
			// building its managed peer, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			// Passing GetType() lets a C# subclass be created as its own Java class rather than as
			// the abstract bbbbyy.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before the Java constructor runs, so callbacks made during
			// construction reach this object.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// One table per class, keyed by the Java class path. It is static readonly, so it exists
		/// before any member above uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/bbbbyy", typeof (Bbbbyy));
	}

	/// <summary>
	/// Uses the same Java class path but has no Java class of its own, so it only wraps Java
	/// objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/ijftvcnnprardvj/bbbbyy", DoNotGenerateAcw=true)]
	internal class BbbbyyInvoker : Bbbbyy {

		public BbbbyyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Its own table, keyed by typeof(BbbbyyInvoker), makes ThresholdType the invoker type
			// rather than Bbbbyy.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("b00630063006300630063c", "()I", "GetB00630063006300630063cHandler")]
		public override unsafe int B00630063006300630063c ()
		{
			const string __id = "b00630063006300630063c.()I";
			// The call goes to the Java object's own implementation of the abstract method; null
			// means no arguments.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.Register ("b0063c006300630063c", "(I)I", "GetB0063c006300630063c_IHandler")]
		public override unsafe int B0063c006300630063c (int p0)
		{
			const string __id = "b0063c006300630063c.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The single int argument is passed through a stack buffer, in the same way as the
			// static factory.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[global::Android.Runtime.Register ("bcc006300630063c", "(I)I", "GetBcc006300630063c_IHandler")]
		public override unsafe int Bcc006300630063c (int p0)
		{
			const string __id = "bcc006300630063c.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[global::Android.Runtime.Register ("bccccc0063", "(I)Z", "GetBccccc0063_IHandler")]
		public override unsafe bool Bccccc0063 (int p0)
		{
			const string __id = "bccccc0063.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// This uses the boolean form of the call to match the "(I)Z" signature.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/ijftvcnnprardvj/bbbbyy", typeof (BbbbyyInvoker));
	}
}
