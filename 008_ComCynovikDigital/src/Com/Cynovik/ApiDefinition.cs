/*
 * Wraps Java classes as managed types so .NET code can create them, read their static values and
 * call their methods through JNI. Each class owns a static JniPeerMembers table keyed by its JNI
 * class name, and every call resolves its Java method or field through that table by a
 * name-plus-signature string. Managed-to-Java calls pack arguments into stack buffers, invoke,
 * then take ownership of the returned local reference while wrapping it. Java-to-managed calls run
 * through lazily cached static delegates that look up the managed peer and call the overridable
 * member, so a managed subclass's override handles calls made from Java. The callback invoker
 * wraps any Java object that implements the callback interface and calls its run method through a
 * cached method ID.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Com.Cynovik;
using Com.Cynovik.Digital;
using Square.Retrofit2;

namespace Com.Cynovik
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cynovik']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/cynovik/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cynovik']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.cynovik";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cynovik']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cynovik']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cynovik']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "production";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cynovik']/class[@name='BuildConfig']/field[@name='HEADLESS_SURVEY_START_TEMPLATE']"
		[Register ("HEADLESS_SURVEY_START_TEMPLATE")]
		public const string HeadlessSurveyStartTemplate = (string) "https://s.cynovik.com/spoke/all/jam/unauthenticated-headless-api/v1/forms/%s/sessions/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cynovik']/class[@name='BuildConfig']/field[@name='SI_ENDPOINT_URL']"
		[Register ("SI_ENDPOINT_URL")]
		public const string SiEndpointUrl = (string) "siteintercept.cynovik.com";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cynovik']/class[@name='BuildConfig']/field[@name='SURVEY_BASE_URL']"
		[Register ("SURVEY_BASE_URL")]
		public const string SurveyBaseUrl = (string) "survey.cynovik.com";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cynovik']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cynovik']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "2.0.0";

		/// <summary>
		/// Hides the base member of the same name and returns the JNI class handle that _members
		/// resolved for this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base Java.Lang.Object operations resolve methods and fields through this table, so they
		/// target this Java class rather than java.lang.Object.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base runtime which Java class and which managed
		/// type this binding level stands for.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes
		/// ownership of the given reference or only borrows it.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cynovik']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a reference was already attached before this body ran, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Two-step creation: StartCreateInstance obtains the Java object for the "()V"
			// no-argument signature, and SetHandle takes over that local reference before
			// FinishCreateInstance runs the constructor on it.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built once per type; the string must match the Java class name exactly, or every lookup
		/// made through this table fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/cynovik/BuildConfig", typeof (BuildConfig));
	}
}

namespace Com.Cynovik.Digital
{
	/// <summary>
	/// Exposes only construction and the runtime plumbing; no Java methods of this class are
	/// reached from managed code here.
	/// </summary>
	[Register ("com/cynovik/digital/ClientCallbackUtils", DoNotGenerateAcw = true)]
	public class ClientCallbackUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Same role as in BuildConfig: the JNI class handle taken from this type's own _members
		/// table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance, and by managed subclasses that
		/// pass a handle through.
		/// </summary>
		protected ClientCallbackUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through the same two-step sequence described for
		/// BuildConfig.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ClientCallbackUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Keyed to this class's own JNI name, so its lookups never resolve against another
		/// binding's class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/cynovik/digital/ClientCallbackUtils", typeof (ClientCallbackUtils));
	}
}


namespace Com.Cynovik.Digital
{
	/// <summary>
	/// Has no public constructor, so managed code gets instances only by wrapping existing Java
	/// references or by subclassing through the protected handle constructor.
	/// </summary>
	[Register ("com/cynovik/digital/ClientSideInterceptUtils", DoNotGenerateAcw = true)]
	public class ClientSideInterceptUtils : global::Java.Lang.Object
	{
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ClientSideInterceptUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/cynovik/digital/ClientSideInterceptUtils", typeof (ClientSideInterceptUtils));
	}
}

namespace Com.Cynovik.Digital
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cynovik.digital']/class[@name='CreativeType']"
	[global::Android.Runtime.Register ("com/cynovik/digital/CreativeType", DoNotGenerateAcw=true)]
	public sealed class CreativeType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cynovik.digital']/class[@name='CreativeType']/field[@name='EmbeddedFeedback']"
		[Register ("EmbeddedFeedback")]
		public static global::Com.Cynovik.Digital.CreativeType EmbeddedFeedback {
			// Each read fetches the Java enum constant from its static field by
			// "name.type-signature" and wraps the returned local reference, which is released by
			// TransferLocalRef; nothing is cached on the managed side.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.CreativeType> (_members.StaticFields.GetObjectValue ("EmbeddedFeedback.Lcom/cynovik/digital/CreativeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cynovik.digital']/class[@name='CreativeType']/field[@name='Notification']"
		[Register ("Notification")]
		public static global::Com.Cynovik.Digital.CreativeType Notification {
			// Same field-read pattern as EmbeddedFeedback, keyed by this constant's own field
			// name.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.CreativeType> (_members.StaticFields.GetObjectValue ("Notification.Lcom/cynovik/digital/CreativeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cynovik.digital']/class[@name='CreativeType']/field[@name='PopOver']"
		[Register ("PopOver")]
		public static global::Com.Cynovik.Digital.CreativeType PopOver {
			// Same field-read pattern, for the third of the three constants exposed here.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.CreativeType> (_members.StaticFields.GetObjectValue ("PopOver.Lcom/cynovik/digital/CreativeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code cannot make new enum values; instances come only from the
		/// static fields, ValueOf or Values.
		/// </summary>
		internal CreativeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='CreativeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/cynovik/digital/CreativeType;", "")]
		public static unsafe global::Com.Cynovik.Digital.CreativeType ValueOf (string name)
		{
			// The name becomes a Java string local reference; the finally block deletes it whether
			// valueOf returns or throws, as Java's Enum.valueOf does for a name that matches no
			// constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One-slot argument buffer on the stack, matching the single String parameter in
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/cynovik/digital/CreativeType;", __args);
				// The returned constant comes back as a local reference; TransferLocalRef makes
				// the wrapper take it over so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.CreativeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='CreativeType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/cynovik/digital/CreativeType;", "")]
		public static unsafe global::Com.Cynovik.Digital.CreativeType[] Values ()
		{
			// Calls Java values() and copies the returned array into a managed CreativeType array
			// in Java declaration order; the Java array reference is released by TransferLocalRef.
			return (global::Com.Cynovik.Digital.CreativeType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/cynovik/digital/CreativeType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cynovik.Digital.CreativeType));
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/cynovik/digital/CreativeType", typeof (CreativeType));
	}
}

namespace Com.Cynovik.Digital
{
	[Register ("com/cynovik/digital/DecoderUtils", DoNotGenerateAcw = true)]
	public class DecoderUtils : global::Java.Lang.Object
	{
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; the two static methods below need no instance at all.
		/// </summary>
		protected DecoderUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DecoderUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// A null response is passed as a zero handle, which Java receives as null; any check on it
		/// happens on the Java side.
		/// </summary>
		[Register ("getCreativeType", "(Lretrofit2/Response;)Ljava/lang/String;", "")]
		public unsafe static string GetCreativeType (global::Square.Retrofit2.Response response)
		{
			const string __id = "getCreativeType.(Lretrofit2/Response;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the raw handle of response goes into the buffer, so the managed wrapper
				// itself is not referenced during the call.
				__args [0] = new JniArgumentValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the returned Java string to a managed string and releases its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps response reachable until the Java call has returned, since the call above
				// held only its raw handle.
				global::System.GC.KeepAlive (response);
			}
		}

		/// <summary>
		/// Same argument handling as GetCreativeType, but the result is typed only as a Java
		/// object, so callers must inspect or cast it themselves.
		/// </summary>
		[Register ("getDecodedCreativeDefinition", "(Lretrofit2/Response;)Ljava/lang/Object;", "")]
		public unsafe static global::Java.Lang.Object GetDecodedCreativeDefinition (global::Square.Retrofit2.Response response)
		{
			const string __id = "getDecodedCreativeDefinition.(Lretrofit2/Response;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (response);
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/cynovik/digital/DecoderUtils", typeof (DecoderUtils));
	}
}

namespace Com.Cynovik.Digital
{
	[Register ("com/cynovik/digital/DurationTimer", DoNotGenerateAcw = true)]
	public class DurationTimer : global::Java.Lang.Object
	{
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// No public constructor here; instances come from Instance() or from wrapping an existing
		/// handle.
		/// </summary>
		protected DurationTimer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached connector delegate, created on first request by GetGetElapsedSecondsHandler and
		/// reused after that.
		/// </summary>
		static Delegate cb_getElapsedSeconds;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime asks for it when binding a managed
		/// override of getElapsedSeconds to the Java method.
		/// </summary>
		static Delegate GetGetElapsedSecondsHandler ()
		{
			if (cb_getElapsedSeconds == null)
				cb_getElapsedSeconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetElapsedSeconds);
			return cb_getElapsedSeconds;
		}

		/// <summary>
		/// Entry point when Java calls getElapsedSeconds on a managed subclass: DoNotTransfer is
		/// used because the reference belongs to the JNI caller, and the virtual property is read
		/// so the override runs.
		/// </summary>
		static long n_GetElapsedSeconds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cynovik.Digital.DurationTimer __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.DurationTimer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ElapsedSeconds;
		}
#pragma warning restore 0169

		/// <summary>
		/// The "()J" signature returns a Java long, read through InvokeVirtualInt64Method, so
		/// Java's normal virtual dispatch decides which implementation answers.
		/// </summary>
		public virtual unsafe long ElapsedSeconds {
			[Register ("getElapsedSeconds", "()J", "GetGetElapsedSecondsHandler")]
			get {
				const string __id = "getElapsedSeconds.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Static factory on the Java side; the returned local reference is wrapped with
		/// TransferLocalRef.
		/// </summary>
		[Register ("instance", "()Lcom/cynovik/digital/DurationTimer;", "")]
		public static unsafe global::Com.Cynovik.Digital.DurationTimer Instance ()
		{
			const string __id = "instance.()Lcom/cynovik/digital/DurationTimer;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.DurationTimer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached connector for start, created lazily by GetStartHandler in the same way as
		/// cb_getElapsedSeconds.
		/// </summary>
		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Java-to-managed bridge for start: resolves the managed peer without taking ownership of
		/// the reference and calls the virtual Start.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cynovik.Digital.DurationTimer __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.DurationTimer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java call of the void start method with no arguments, using virtual dispatch.
		/// </summary>
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			const string __id = "start.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/cynovik/digital/DurationTimer", typeof (DurationTimer));
	}
}

namespace Com.Cynovik.Digital
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cynovik.digital']/interface[@name='ICynovikCallback']"
	[Register ("com/cynovik/digital/ICynovikCallback", DoNotGenerateAcw=true)]
	internal class ICynovikCallbackInvoker : global::Java.Lang.Object, global::Com.Cynovik.Digital.ICynovikCallback {

		/// <summary>
		/// Handle of the interface class itself; Validate uses it for the instance check, unlike
		/// the per-object class_ref field.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete runtime class of the wrapped object held in the instance field,
			// not the interface class.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, owned by this invoker and released
		/// in Dispose; method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers receive the interface type from a raw handle.
		/// </summary>
		public static new global::Com.Cynovik.Digital.ICynovikCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ICynovikCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor takes the handle. A Java object that does not
			// implement ICynovikCallback throws InvalidCastException without ever being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.cynovik.digital.ICynovikCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference once and zeroes the field, so a second Dispose skips
		/// the delete, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, before any handle is taken.
		/// </summary>
		public ICynovikCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local and stops being valid once the
			// current native frame returns, so it is promoted to a global reference and the local
			// one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lazily built connector delegate through which Java reaches the managed run
		/// implementation.
		/// </summary>
		static Delegate cb_run_Lcom_cynovik_digital_TargetingResult_;
		static Delegate GetCynovikCallbackRunner_Lcom_cynovik_digital_TargetingResult_Handler ()
		{
			if (cb_run_Lcom_cynovik_digital_TargetingResult_ == null)
				cb_run_Lcom_cynovik_digital_TargetingResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CynovikCallbackRunner_Lcom_cynovik_digital_TargetingResult_);
			return cb_run_Lcom_cynovik_digital_TargetingResult_;
		}

		/// <summary>
		/// Java-to-managed path for run: resolves the managed implementation and the
		/// TargetingResult argument without taking ownership of either reference, then calls
		/// CynovikCallbackRunner.
		/// </summary>
		static void n_CynovikCallbackRunner_Lcom_cynovik_digital_TargetingResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cynovik.Digital.ICynovikCallback __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ICynovikCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Cynovik.Digital.TargetingResult p0 = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.TargetingResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CynovikCallbackRunner (p0!);
		}

		/// <summary>
		/// Method ID of run, cached per instance and resolved on the first call from this object's
		/// class_ref.
		/// </summary>
		IntPtr id_run_Lcom_cynovik_digital_TargetingResult_;
		public unsafe void CynovikCallbackRunner (global::Com.Cynovik.Digital.TargetingResult p0)
		{
			// The lookup uses the Java method name "run" and the one-argument TargetingResult
			// signature, which differ from the managed method name.
			if (id_run_Lcom_cynovik_digital_TargetingResult_ == IntPtr.Zero)
				id_run_Lcom_cynovik_digital_TargetingResult_ = JNIEnv.GetMethodID (class_ref, "run", "(Lcom/cynovik/digital/TargetingResult;)V");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// Calls the Java object's run method, so its own implementation of the interface
			// handles the result.
			JNIEnv.CallVoidMethod (Handle, id_run_Lcom_cynovik_digital_TargetingResult_, __args);
		}

		/// <summary>
		/// Keyed to the interface name, so JniPeerType here is the interface class that
		/// java_class_ref returns.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/cynovik/digital/ICynovikCallback", typeof (ICynovikCallbackInvoker));
	}
}
