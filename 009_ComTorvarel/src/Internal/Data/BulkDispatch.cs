/*
 * Wraps an existing Java object of class com/torvarel/internal/data/BulkDispatch so C# code can
 * read its dispatch list, event array, payload, shared object and compressed flag, and can call
 * its compress and removeKnownSharedKeys methods. Every member forwards to the Java instance
 * through the static _members table. Each member names its Java method by an id that joins the
 * method name and its JNI signature. No per-instance state is kept on the C# side, so each
 * property read is a fresh call into Java and returns whatever the Java object holds at that
 * moment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvarel.Internal.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='BulkDispatch']"
	[global::Android.Runtime.Register ("com/torvarel/internal/data/BulkDispatch", DoNotGenerateAcw=true)]
	public sealed class BulkDispatch : global::Java.Lang.Object {
		/// <summary>
		/// One static lookup table for the class, tied to the Java class name and this managed
		/// type. Every member below uses it to find and call Java methods, so the name string must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvarel/internal/data/BulkDispatch", typeof (BulkDispatch));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// The only constructor adopts a Java reference made elsewhere, and transfer says whether
		/// this wrapper takes over that JNI reference. Instances therefore come from Java rather
		/// than being created here.
		/// </summary>
		internal BulkDispatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='BulkDispatch']/method[@name='getDispatches' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Torvarel.Internal.Data.Dispatch> Dispatches {
			[Register ("getDispatches", "()Ljava/util/List;", "")]
			get {
				const string __id = "getDispatches.()Ljava/util/List;";
				// Calls getDispatches virtually on the Java object. TransferLocalRef hands the
				// returned local reference to the JavaList wrapper, which then owns it, so it is
				// not deleted here.
				return global::Android.Runtime.JavaList<global::Com.Torvarel.Internal.Data.Dispatch>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='BulkDispatch']/method[@name='getEventList' and count(parameter)=0]"
		public unsafe global::Org.Json.JSONArray EventList {
			[Register ("getEventList", "()Lorg/json/JSONArray;", "")]
			get {
				const string __id = "getEventList.()Lorg/json/JSONArray;";
				// GetObject gives null when Java returns null; otherwise it wraps the array and
				// takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='BulkDispatch']/method[@name='isCompressed' and count(parameter)=0]"
		public unsafe bool IsCompressed {
			[Register ("isCompressed", "()Z", "")]
			get {
				const string __id = "isCompressed.()Z";
				// A Java boolean comes back as a plain value, so there is no reference to free.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='BulkDispatch']/method[@name='getPayload' and count(parameter)=0]"
		public unsafe global::Org.Json.JSONObject Payload {
			[Register ("getPayload", "()Lorg/json/JSONObject;", "")]
			get {
				const string __id = "getPayload.()Lorg/json/JSONObject;";
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='BulkDispatch']/method[@name='getShared' and count(parameter)=0]"
		public unsafe global::Org.Json.JSONObject Shared {
			[Register ("getShared", "()Lorg/json/JSONObject;", "")]
			get {
				const string __id = "getShared.()Lorg/json/JSONObject;";
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='BulkDispatch']/method[@name='compress' and count(parameter)=0]"
		[Register ("compress", "()V", "")]
		public unsafe void Compress ()
		{
			const string __id = "compress.()V";
			// Passing null as the argument pointer matches the empty parameter list in the ()V
			// signature.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='BulkDispatch']/method[@name='removeKnownSharedKeys' and count(parameter)=0]"
		[Register ("removeKnownSharedKeys", "()V", "")]
		public unsafe void RemoveKnownSharedKeys ()
		{
			const string __id = "removeKnownSharedKeys.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
