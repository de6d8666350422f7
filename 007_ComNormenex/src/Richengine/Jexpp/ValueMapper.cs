/*
 * Lets .NET code reach a Java class over JNI through one static map field and three static methods
 * that return strings. Each method takes a string and a RenderingEngine and follows the same path:
 * it turns the string into a Java local reference and passes the engine's handle. It then calls
 * the Java method by its name and signature through the shared _members table and reads back the
 * Java string. All member lookups share the _members object, which is bound to the Java class.
 */
using Android.Runtime;
using Com.Normenex.Richengine;
using Com.Normenex.Richengine.Jexpp;
using Java.Interop;
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Normenex.Richengine.Jexpp {
	[Register ("com/normenex/richengine/jexpp/ValueMapper", DoNotGenerateAcw = true)]
	public class ValueMapper : Java.Lang.Object {
		[Register ("values")]
		public static IDictionary Values {
			// The returned map handle is a local reference; TransferLocalRef hands it to the
			// dictionary wrapper to own and release.
			get { return JavaDictionary.FromJniHandle (_members.StaticFields.GetObjectValue ("values.Ljava/util/Map;").Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The managed dictionary becomes a fresh Java map local reference. The static
				// field keeps its own reference once set, so the local one is deleted in finally,
				// whether or not the set throws.
				IntPtr local_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("values.Ljava/util/Map;", new JniObjectReference (local_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Every field, method and type lookup in this class resolves through this table, keyed by
		/// the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/jexpp/ValueMapper", typeof (ValueMapper));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ValueMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ValueMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in three steps: allocate the Java object, bind its handle to this
			// instance, then run the Java no-argument constructor.
			var peer_ref = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peer_ref.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("getFromConstant", "(Ljava/lang/String;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;", "")]
		public static unsafe string GetFromConstant (string parameterName, RenderingEngine engine)
		{
			IntPtr native_parameterName = JNIEnv.NewString (parameterName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parameterName);
				// A null engine is passed to Java as a null reference.
				__args [1] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : engine.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFromConstant.(Ljava/lang/String;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;", __args);
				// TransferLocalRef frees the Java result's local reference after the managed
				// string is built.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameterName);
				// Keeps the engine's managed peer alive until the Java call that used its handle
				// has returned.
				GC.KeepAlive (engine);
			}
		}

		[Register ("getValue", "(Ljava/lang/String;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;", "")]
		public static unsafe string GetValue (string parameterName, RenderingEngine engine)
		{
			IntPtr native_parameterName = JNIEnv.NewString (parameterName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parameterName);
				__args [1] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : engine.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getValue.(Ljava/lang/String;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same cleanup as above: the string argument's local reference is freed and the
				// engine is kept alive past the call.
				JNIEnv.DeleteLocalRef (native_parameterName);
				GC.KeepAlive (engine);
			}
		}

		[Register ("parseValueMapperTemplate", "(Ljava/lang/String;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;", "")]
		public static unsafe string ParseValueMapperTemplate (string token, RenderingEngine engine)
		{
			IntPtr native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : engine.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseValueMapperTemplate.(Ljava/lang/String;Lcom/normenex/richengine/RenderingEngine;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The token's local reference is freed here even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_token);
				GC.KeepAlive (engine);
			}
		}
	}
}
