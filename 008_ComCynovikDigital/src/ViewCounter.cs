/*
 * Gives C# access to the Java class com/cynovik/digital/ViewCounter: two int counters and a static
 * Instance accessor. C# reads of the counters call the Java getters as virtual calls through
 * _members. Java can also call back into C#: the third Register argument names a handler that
 * lazily builds a delegate over an n_ method. That n_ method finds the managed wrapper for the
 * Java object and reads the C# property, so an override in a managed subclass is used. Instance()
 * calls the static Java method and wraps the object it returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Cynovik.Digital {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cynovik.digital']/class[@name='ViewCounter']"
	[global::Android.Runtime.Register ("com/cynovik/digital/ViewCounter", DoNotGenerateAcw=true)]
	public class ViewCounter : global::Java.Lang.Object {
		/// <summary>
		/// Holds the delegate once built; it is created on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_getTotalViewsVisited;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime asks for this handler when it
		/// binds the Java method to managed code.
		/// </summary>
		static Delegate GetGetTotalViewsVisitedHandler ()
		{
			if (cb_getTotalViewsVisited == null)
				cb_getTotalViewsVisited = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalViewsVisited);
			return cb_getTotalViewsVisited;
		}

		/// <summary>
		/// Entry point from Java; DoNotTransfer leaves the reference with the caller, and reading
		/// TotalViewsVisited reaches a managed override if one exists.
		/// </summary>
		static int n_GetTotalViewsVisited (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cynovik.Digital.ViewCounter __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ViewCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalViewsVisited;
		}
#pragma warning restore 0169

		public virtual unsafe int TotalViewsVisited {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='ViewCounter']/method[@name='getTotalViewsVisited' and count(parameter)=0]"
			[Register ("getTotalViewsVisited", "()I", "GetGetTotalViewsVisitedHandler")]
			get {
				const string __id = "getTotalViewsVisited.()I";
				// The call carries no arguments, hence null; it is a virtual call made on this
				// object's Java peer.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getUniqueViewsVisited;
#pragma warning disable 0169
		static Delegate GetGetUniqueViewsVisitedHandler ()
		{
			// Built lazily like cb_getTotalViewsVisited, over n_GetUniqueViewsVisited.
			if (cb_getUniqueViewsVisited == null)
				cb_getUniqueViewsVisited = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUniqueViewsVisited);
			return cb_getUniqueViewsVisited;
		}

		static int n_GetUniqueViewsVisited (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this is borrowed, not owned, so the wrapper must not delete it.
			global::Com.Cynovik.Digital.ViewCounter __this = global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ViewCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UniqueViewsVisited;
		}
#pragma warning restore 0169

		public virtual unsafe int UniqueViewsVisited {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='ViewCounter']/method[@name='getUniqueViewsVisited' and count(parameter)=0]"
			[Register ("getUniqueViewsVisited", "()I", "GetGetUniqueViewsVisitedHandler")]
			get {
				const string __id = "getUniqueViewsVisited.()I";
				// Reads the second counter the same way as TotalViewsVisited, with its own method
				// key.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cynovik.digital']/class[@name='ViewCounter']/method[@name='instance' and count(parameter)=0]"
		[Register ("instance", "()Lcom/cynovik/digital/ViewCounter;", "")]
		public static unsafe global::Com.Cynovik.Digital.ViewCounter Instance ()
		{
			const string __id = "instance.()Lcom/cynovik/digital/ViewCounter;";
			try {
				// The static Java call returns a JNI reference to the object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands that local reference to the wrapper, which then owns it
				// and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Cynovik.Digital.ViewCounter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Shared per-class table mapping the Java class name to this type; every call key above is
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cynovik/digital/ViewCounter", typeof (ViewCounter));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The code is required for the feature to work as designed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The code is required for the feature to work as designed.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The code is required for the feature to work as designed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The code is required for the feature to work as designed.")]
		protected override IntPtr ThresholdClass {
			// Returns the Java class handle from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The code is required for the feature to work as designed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The code is required for the feature to work as designed.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object it already holds; transfer says who owns the
		/// reference.
		/// </summary>
		protected ViewCounter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Exposes the same class handle as ThresholdClass for internal use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	}
}
