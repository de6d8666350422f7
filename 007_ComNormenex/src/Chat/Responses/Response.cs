/*
 * Binds a Java response class and reads its status code and raw body from the Java object. Both
 * properties call the Java getters on every access instead of caching, so each read crosses JNI
 * and reflects the Java object's current state. The class is not abstract, so it can be created
 * directly or subclassed, as RecommendationResponse does.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.Responses {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat.Responses']/class[@name='Response']"
	[global::Android.Runtime.Register ("com/normenex/chat/Responses/Response", DoNotGenerateAcw=true)]
	public partial class Response : global::Java.Lang.Object {
		/// <summary>
		/// Caches the method ids for getStatusCode and getRawData after their first lookup, so
		/// repeated property reads skip the JNI lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/Responses/Response", typeof (Response));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat.Responses']/class[@name='Response']/constructor[@name='Response' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Response () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// An attached Java peer means this object is being wrapped, not newly created, so
			// construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Reads getStatusCode on every access, with no value stored on the C# side.
		/// </summary>
		public unsafe int StatusCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.Responses']/class[@name='Response']/method[@name='getStatusCode' and count(parameter)=0]"
			[Register ("getStatusCode", "()I", "")]
			get {
				const string __id = "getStatusCode.()I";
				try {
					// A virtual JNI call, so an override of getStatusCode in a Java subclass takes
					// effect; the Java int comes back unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the result of getRawData as a .NET string, or null when Java returns null.
		/// </summary>
		public unsafe string RawData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.Responses']/class[@name='Response']/method[@name='getRawData' and count(parameter)=0]"
			[Register ("getRawData", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getRawData.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString free the local reference once it has
					// converted the string, so repeated reads do not pile up JNI local references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
