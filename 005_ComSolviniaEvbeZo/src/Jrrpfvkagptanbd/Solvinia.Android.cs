/*
 * Lets managed code create and call Java objects of several classes in one Java package through
 * JNI, and lets Java call managed overrides back. Each class keeps a static JniPeerMembers,
 * `_members`, keyed by its Java class path; its constructors, threshold properties and method
 * wrappers all go through it. A managed-to-Java call turns string arguments into JNI local
 * references and packs the arguments into a stack-allocated JniArgumentValue array. It then
 * invokes the method by a name-plus-signature id and converts the returned handle back; the string
 * wrappers delete their argument references in `finally`. Java-to-managed calls enter through the
 * static `n_` methods, which resolve the managed peer, convert the string, call the overridable
 * method and hand Java a new string reference. BbyyyyInvoker stands in for Java instances of the
 * abstract Bbyyyy that have no managed subclass.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.EvbeZo.Jrrpfvkagptanbd {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bbybyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbybyy", DoNotGenerateAcw=true)]
	public class Bbybyy : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbyyyy {
		/// <summary>
		/// Cached delegate for the Java-to-managed callback; it stays null until the handler getter
		/// first runs, and later calls reuse it.
		/// </summary>
		static Delegate? cb_bhh0068hh0068_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter through the third argument of the method's Register
		/// attribute, not through any C# call, which is why the unused-member warning is disabled
		/// around it.
		/// </summary>
		static Delegate GetBhh0068hh0068_Ljava_lang_String_CCHandler ()
		{
			// The delegate is built lazily, so it is created only when Java actually binds this
			// native method.
			if (cb_bhh0068hh0068_Ljava_lang_String_CC == null)
				cb_bhh0068hh0068_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Bhh0068hh0068_Ljava_lang_String_CC);
			return cb_bhh0068hh0068_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Called from Java when the Java side invokes this method on an object backed by a managed
		/// peer. The handles belong to the Java caller's frame, hence DoNotTransfer, and the two
		/// chars arrive as plain UTF-16 values. The returned IntPtr is a fresh local reference that
		/// becomes the Java return value.
		/// </summary>
		static IntPtr n_Bhh0068hh0068_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// Looks up the managed peer for the Java handle; if a managed subclass overrides the
			// method, that override runs on the next lines.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbybyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so it reaches the most-derived managed override. Its managed
			// string result is copied into a new Java string.
			var __ret = JNIEnv.NewString (__this.Bhh0068hh0068 (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Handle of the Java class reference held by `_members`, for code in this assembly that
		/// needs the raw jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this class's own peer-member table, so lookups done by the base type resolve
		/// against this Java class path.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell an exact Bbybyy from a managed
		/// subclass of it when it picks virtual or non-virtual Java dispatch.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` says whether this peer takes over the
		/// reference or only borrows it.
		/// </summary>
		protected Bbybyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bbybyy']/constructor[@name='bbybyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bbybyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime builds this managed object for a Java
			// instance that exists already; returning here avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() means a managed subclass gets its own Java class created, not the
			// base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be attached before FinishCreateInstance runs the Java constructor,
			// so any callback made from that constructor can find this peer. TransferLocalRef
			// hands the local reference over to the peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, completing the
			// two-step creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bbybyy']/method[@name='bhh0068hh0068' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("bhh0068hh0068", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBhh0068hh0068_Ljava_lang_String_CCHandler")]
		public override unsafe string Bhh0068hh0068 (string p0, char p1, char p2)
		{
			// Despite its name, `__ret` holds the Java copy of the argument `p0`, not the result.
			var __ret = JNIEnv.NewString (p0);
			const string __id = "bhh0068hh0068.(Ljava/lang/String;CC)Ljava/lang/String;";
			try {
				// Three slots in the order of the JNI signature `(Ljava/lang/String;CC)`: the
				// string reference, then the two chars. Reordering them would pass values to the
				// wrong Java parameters.
				JniArgumentValue* __w = stackalloc JniArgumentValue [3];
				__w [0] = new JniArgumentValue (__ret);
				__w [1] = new JniArgumentValue (p1);
				__w [2] = new JniArgumentValue (p2);
				// The id joins the Java method name and its JNI signature so the method ID can be
				// resolved and cached. With a virtual invoke on a managed subclass instance, the
				// Java implementation of this class runs rather than looping back into the managed
				// override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __w);
				// TransferLocalRef lets GetString read the returned Java string and then release
				// its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even when the Java call throws, so the argument's local reference is not
				// leaked; Android's JNI local reference table is finite.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Built once per class from the Java class path and the managed type; every member of
		/// Bbybyy reaches Java through this instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbybyy", typeof (Bbybyy));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bbyyby']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbyyby", DoNotGenerateAcw=true)]
	public sealed class Bbyyby : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbbbyy {
		/// <summary>
		/// Same raw class handle accessor as in the other classes, here for the Java class
		/// `bbyyby`.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds lookups to the `bbyyby` Java class path instead of the base class's.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Bbyyby is sealed, so there are no managed subclasses, but the base class still asks for
		/// this handle.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Always reports Bbyyby, since the class is sealed.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only this assembly can wrap an existing Java handle as a Bbyyby.
		/// </summary>
		internal Bbyyby (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bbyyby']/constructor[@name='bbyyby' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bbyyby () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructors: an existing handle means the runtime is
			// constructing a peer for a live Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the same two-step creation as Bbybyy; the handle must be set before
			// FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bbyyby']/method[@name='b0068h00680068h0068' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0068h00680068h0068", "(I)I", "")]
		public override unsafe int B0068h00680068h0068 (int p0)
		{
			// One slot, holding `p0` as the single `int` in the `(I)I` signature.
			JniArgumentValue* __w = stackalloc JniArgumentValue [1];
			__w [0] = new JniArgumentValue (p0);
			// Register gives no connector for this method, so Java cannot call a managed override,
			// and the abstract-style invoke always dispatches virtually on the Java side.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("b0068h00680068h0068.(I)I", this, __w);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bbyyby']/method[@name='b0068hhh00680068' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0068hhh00680068", "(I)Z", "")]
		public override unsafe bool B0068hhh00680068 (int p0)
		{
			// Same one-int packing, for the `(I)Z` signature.
			JniArgumentValue* __w = stackalloc JniArgumentValue [1];
			__w [0] = new JniArgumentValue (p0);
			// Java's boolean result comes back as a C# bool directly; no reference needs
			// releasing.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("b0068hhh00680068.(I)Z", this, __w);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bbyyby']/method[@name='bh006800680068h0068' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bh006800680068h0068", "(I)I", "")]
		public override unsafe int Bh006800680068h0068 (int p0)
		{
			// One slot for the single int parameter of `(I)I`.
			JniArgumentValue* __w = stackalloc JniArgumentValue [1];
			__w [0] = new JniArgumentValue (p0);
			// Plain int in and out, so no local references need cleanup here.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bh006800680068h0068.(I)I", this, __w);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bbyyby']/method[@name='bhhhh00680068' and count(parameter)=0]"
		[Register ("bhhhh00680068", "()I", "")]
		public override unsafe int Bhhhh00680068 ()
		{
			// The signature `()I` takes no arguments, so a null argument pointer is passed instead
			// of an empty array.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bhhhh00680068.()I", this, null);
		}

		/// <summary>
		/// Peer-member table for the Java class `bbyyby`, shared by every wrapper in Bbyyby.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbyyby", typeof (Bbyyby));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bbyyyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbyyyy", DoNotGenerateAcw=true)]
	public abstract class Bbyyyy : Java.Lang.Object {
		/// <summary>
		/// Callback cache for the abstract base; Bbybyy and Bybbyy keep their own caches and
		/// getters with the same names.
		/// </summary>
		static Delegate? cb_bhh0068hh0068_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the abstract method's Register attribute, so Java can reach
		/// managed subclasses of Bbyyby through it.
		/// </summary>
		static Delegate GetBhh0068hh0068_Ljava_lang_String_CCHandler ()
		{
			// Same lazy creation as in Bbybyy.
			if (cb_bhh0068hh0068_Ljava_lang_String_CC == null)
				cb_bhh0068hh0068_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Bhh0068hh0068_Ljava_lang_String_CC);
			return cb_bhh0068hh0068_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Entry point when Java calls the abstract method on an object with a managed peer.
		/// </summary>
		static IntPtr n_Bhh0068hh0068_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// Requests a Bbyyyy. For a Java instance with no managed subclass, the runtime looks
			// for a type named BbyyyyInvoker to wrap it, which is how the class below comes into
			// play.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbyyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string argument is a borrowed reference, so it is read without taking ownership.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the concrete managed implementation and returns a new local Java
			// string to the caller.
			var __ret = JNIEnv.NewString (__this.Bhh0068hh0068 (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Class handle for `bbyyyy`; BbyyyyInvoker uses the same Java path.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties the abstract base to the Java path `bbyyyy`.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the runtime compare an instance's class against the `bbyyyy` Java class when it
		/// chooses dispatch.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Compared with an instance's runtime type to detect managed subclasses.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets subclasses and the invoker wrap an existing Java object.
		/// </summary>
		protected Bbyyyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bbyyyy']/constructor[@name='bbyyyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bbyyyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime already attached a Java instance during activation.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java class that matches the concrete managed subclass, since Bbyyyy
			// itself is abstract.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaches the handle before the Java constructor runs, so callbacks from that
			// constructor can find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation by running the Java no-argument constructor.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bbyyyy']/method[@name='bhh0068hh0068' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("bhh0068hh0068", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBhh0068hh0068_Ljava_lang_String_CCHandler")]
		public abstract string Bhh0068hh0068 (string p0, char p1, char p2);

		/// <summary>
		/// Peer-member table for `bbyyyy`, used by the base-class members above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbyyyy", typeof (Bbyyyy));
	}

	/// <summary>
	/// Registered under the same Java path as Bbyyyy, so it stands in for plain Java objects of
	/// that type that have no managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbyyyy", DoNotGenerateAcw=true)]
	internal class BbyyyyInvoker : Bbyyyy {

		/// <summary>
		/// Only ever wraps existing Java handles; it has no constructor that creates a Java object.
		/// </summary>
		public BbyyyyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own table, keyed to the invoker type, so ThresholdType reports BbyyyyInvoker and not
		/// Bbyyyy.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType reporting the invoker, calls from it are not mistaken for calls from
		/// a managed subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bbyyyy']/method[@name='bhh0068hh0068' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("bhh0068hh0068", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBhh0068hh0068_Ljava_lang_String_CCHandler")]
		public override unsafe string Bhh0068hh0068 (string p0, char p1, char p2)
		{
			// The id matches the one in Bbyyyy's Register attribute, so the same Java method is
			// resolved.
			const string __id = "bhh0068hh0068.(Ljava/lang/String;CC)Ljava/lang/String;";
			// Java copy of `p0`; it is released in the `finally` block below.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Three arguments in signature order: the string, then the two chars.
				JniArgumentValue* __w = stackalloc JniArgumentValue [3];
				__w [0] = new JniArgumentValue (native_p0);
				__w [1] = new JniArgumentValue (p1);
				__w [2] = new JniArgumentValue (p2);
				// Dispatches virtually to whatever Java class implements the abstract method on
				// this object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w);
				// Takes ownership of the returned local reference and converts it to a managed
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument reference even when the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Typed to BbyyyyInvoker but keyed to the `bbyyyy` Java path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bbyyyy", typeof (BbyyyyInvoker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bybbyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bybbyy", DoNotGenerateAcw=true)]
	public class Bybbyy : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bbyyyy {
		/// <summary>
		/// Callback cache for Bybbyy; it mirrors Bbybyy's and is separate from it.
		/// </summary>
		static Delegate? cb_bhh0068hh0068_Ljava_lang_String_CC;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through Bybbyy's Register attribute; the delegate is built on first
		/// request.
		/// </summary>
		static Delegate GetBhh0068hh0068_Ljava_lang_String_CCHandler ()
		{
			// Lazy, one-time creation of the callback delegate.
			if (cb_bhh0068hh0068_Ljava_lang_String_CC == null)
				cb_bhh0068hh0068_Ljava_lang_String_CC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLCC_L) n_Bhh0068hh0068_Ljava_lang_String_CC);
			return cb_bhh0068hh0068_Ljava_lang_String_CC;
		}

		/// <summary>
		/// Java-to-managed entry for Bybbyy instances; the handles are borrowed from the Java
		/// caller.
		/// </summary>
		static IntPtr n_Bhh0068hh0068_Ljava_lang_String_CC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, char p2)
		{
			// Resolves the Bybbyy peer so a managed override, if any, handles the call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bybbyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the managed result in a new local Java string for the caller.
			var __ret = JNIEnv.NewString (__this.Bhh0068hh0068 (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw handle of the `bybbyy` Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points base-class lookups at the `bybbyy` path.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used with ThresholdType to spot managed subclasses of Bybbyy.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that counts as an exact Bybbyy.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object with the given ownership.
		/// </summary>
		protected Bybbyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bybbyy']/constructor[@name='bybbyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bybbyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns when the runtime already bound this peer to a Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java class for the runtime type, then attaches the handle before the
			// Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bybbyy']/method[@name='bhh0068hh0068' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("bhh0068hh0068", "(Ljava/lang/String;CC)Ljava/lang/String;", "GetBhh0068hh0068_Ljava_lang_String_CCHandler")]
		public override unsafe string Bhh0068hh0068 (string p0, char p1, char p2)
		{
			// As in Bbybyy, `__ret` is the Java copy of the input `p0`.
			var __ret = JNIEnv.NewString (p0);
			const string __id = "bhh0068hh0068.(Ljava/lang/String;CC)Ljava/lang/String;";
			try {
				// Slots in the order of `(Ljava/lang/String;CC)`.
				JniArgumentValue* __w = stackalloc JniArgumentValue [3];
				__w [0] = new JniArgumentValue (__ret);
				__w [1] = new JniArgumentValue (p1);
				__w [2] = new JniArgumentValue (p2);
				// A virtual invoke keeps a managed subclass calling through from recursing into
				// itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __w);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument string's local reference on both the success and the
				// exception path.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Peer-member table for `bybbyy`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bybbyy", typeof (Bybbyy));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bybyyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bybyyy", DoNotGenerateAcw=true)]
	public class Bybyyy : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Ybyyyy {
		/// <summary>
		/// Callback cache for the two-argument `(String, char)` method.
		/// </summary>
		static Delegate? cb_b00680068hhh0068_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Casts to the marshal delegate type that matches the callback's parameter list: env,
		/// this, string, char.
		/// </summary>
		static Delegate GetB00680068hhh0068_Ljava_lang_String_CHandler ()
		{
			// Built only the first time Java binds this native method.
			if (cb_b00680068hhh0068_Ljava_lang_String_C == null)
				cb_b00680068hhh0068_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B00680068hhh0068_Ljava_lang_String_C);
			return cb_b00680068hhh0068_Ljava_lang_String_C;
		}

		/// <summary>
		/// Java-to-managed entry with one string and one char; the string handle is borrowed.
		/// </summary>
		static IntPtr n_B00680068hhh0068_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// Resolves the Bybyyy peer for the incoming Java object.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Bybyyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed override's result becomes a new local Java string returned to Java.
			var __ret = JNIEnv.NewString (__this.B00680068hhh0068 (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw handle of the `bybyyy` Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Directs lookups to the `bybyyy` path.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold handle used in dispatch decisions for Bybyyy.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that counts as an exact Bybyyy.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle.
		/// </summary>
		protected Bybyyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bybyyy']/constructor[@name='bybyyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bybyyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if the runtime already attached a Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Same two-step creation; the handle is set before the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='bybyyy']/method[@name='b00680068hhh0068' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b00680068hhh0068", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB00680068hhh0068_Ljava_lang_String_CHandler")]
		public override unsafe string B00680068hhh0068 (string p0, char p1)
		{
			// Java copy of `p0` despite the `__ret` name; it is freed in `finally`.
			var __ret = JNIEnv.NewString (p0);
			const string __id = "b00680068hhh0068.(Ljava/lang/String;C)Ljava/lang/String;";
			try {
				// Two slots, matching `(Ljava/lang/String;C)`.
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				__w [0] = new JniArgumentValue (__ret);
				__w [1] = new JniArgumentValue (p1);
				// The id pairs the method name with its two-argument signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __w);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the argument reference whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Peer-member table for `bybyyy`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/bybyyy", typeof (Bybyyy));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='byybyy']"
	[global::Android.Runtime.Register ("com/solvinia/EvbeZo/jrrpfvkagptanbd/byybyy", DoNotGenerateAcw=true)]
	public class Byybyy : global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Ybyyyy {
		/// <summary>
		/// Callback cache for Byybyy's `(String, char)` method, separate from Bybyyy's.
		/// </summary>
		static Delegate? cb_b00680068hhh0068_Ljava_lang_String_C;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute below.
		/// </summary>
		static Delegate GetB00680068hhh0068_Ljava_lang_String_CHandler ()
		{
			// Lazy one-time creation.
			if (cb_b00680068hhh0068_Ljava_lang_String_C == null)
				cb_b00680068hhh0068_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_B00680068hhh0068_Ljava_lang_String_C);
			return cb_b00680068hhh0068_Ljava_lang_String_C;
		}

		/// <summary>
		/// Java-to-managed entry for Byybyy with borrowed string and char arguments.
		/// </summary>
		static IntPtr n_B00680068hhh0068_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			// Finds the managed Byybyy peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.EvbeZo.Jrrpfvkagptanbd.Byybyy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed result to Java as a new local string.
			var __ret = JNIEnv.NewString (__this.B00680068hhh0068 (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw handle of the `byybyy` Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Directs lookups to the `byybyy` path.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold handle for Byybyy dispatch.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that counts as an exact Byybyy.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle.
		/// </summary>
		protected Byybyy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='byybyy']/constructor[@name='byybyy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Byybyy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guard for runtime activation, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java class for the runtime type and attaches the handle before the Java
			// constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.EvbeZo.jrrpfvkagptanbd']/class[@name='byybyy']/method[@name='b00680068hhh0068' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("b00680068hhh0068", "(Ljava/lang/String;C)Ljava/lang/String;", "GetB00680068hhh0068_Ljava_lang_String_CHandler")]
		public override unsafe string B00680068hhh0068 (string p0, char p1)
		{
			// Java copy of the argument `p0`.
			var __ret = JNIEnv.NewString (p0);
			const string __id = "b00680068hhh0068.(Ljava/lang/String;C)Ljava/lang/String;";
			try {
				// Two slots in signature order: the string, then the char.
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				__w [0] = new JniArgumentValue (__ret);
				__w [1] = new JniArgumentValue (p1);
				// Virtual invoke through Byybyy's own peer-member table.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __w);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the argument reference on every exit path.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Peer-member table for `byybyy`, created once when the class is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/EvbeZo/jrrpfvkagptanbd/byybyy", typeof (Byybyy));
	}
}
#pragma warning restore 1591
