/*
 * Exposes the Java enum com/normenex/chat/constants/CustomerActivity to C#. Every member read and
 * call crosses JNI through one member table keyed by the Java class name, and each result is
 * wrapped as a managed peer. The two constants, MINIMIZED and RESTORE, are read from Java static
 * fields each time they are accessed. Activity asks a constant for its string. ValueOf and Values
 * call the enum's standard lookup methods. Instances come only from the Java side, because the
 * only constructor is internal and wraps an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.Constants {
	/// <summary>
	/// <para>Enumeration of visitor activity with the AppWindow or ChatWindow of mobile app </para>
	/// </summary>
	/// <java-name>com/normenex/chat/constants/CustomerActivity</java-name>
	[global::Android.Runtime.Register ("com/normenex/chat/constants/CustomerActivity", DoNotGenerateAcw=true)]
	public sealed class CustomerActivity : global::Java.Lang.Enum {
		/// <summary>
		/// Shared JNI member table for the Java class. Every field and method lookup in this type
		/// goes through it, using ids written as the member name, a dot, then the JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/constants/CustomerActivity", typeof (CustomerActivity));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes the Java.Lang.Object base look members up on this
		/// Java class rather than on java.lang.Enum.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType pair this table with its Java class and managed type,
		/// so the runtime can tell whether an instance's type is this one when it dispatches calls.
		/// </summary>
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
		/// Wraps an existing Java enum object; the ownership argument decides whether this wrapper
		/// takes over the reference and releases it later.
		/// </summary>
		internal CustomerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='CustomerActivity']/field[@name='MINIMIZED']"
		[Register ("MINIMIZED")]
		public static global::Com.Normenex.Chat.Constants.CustomerActivity Minimized {
			get {
				const string __id = "MINIMIZED.Lcom/normenex/chat/constants/CustomerActivity;";
				// Reads the static field again on each access, which yields a fresh local JNI
				// reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands that local reference to the wrapper so it is not leaked;
				// the ! asserts that the field is never null.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Constants.CustomerActivity> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='CustomerActivity']/field[@name='RESTORE']"
		[Register ("RESTORE")]
		public static global::Com.Normenex.Chat.Constants.CustomerActivity Restore {
			get {
				const string __id = "RESTORE.Lcom/normenex/chat/constants/CustomerActivity;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Constants.CustomerActivity> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string Activity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='CustomerActivity']/method[@name='getActivity' and count(parameter)=0]"
			[Register ("getActivity", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getActivity.()Ljava/lang/String;";
				// Calls getActivity on the Java constant, copies the result into a managed string
				// and frees the local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='CustomerActivity']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/chat/constants/CustomerActivity;", "")]
		public static unsafe global::Com.Normenex.Chat.Constants.CustomerActivity ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/normenex/chat/constants/CustomerActivity;";
			// A Java copy of the name is needed for the call; the finally block deletes it whether
			// or not the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf matches the exact constant name, for example "RESTORE". Any
				// other name makes Java throw IllegalArgumentException, which reaches the caller
				// as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Constants.CustomerActivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='CustomerActivity']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/normenex/chat/constants/CustomerActivity;", "")]
		public static unsafe global::Com.Normenex.Chat.Constants.CustomerActivity[] Values ()
		{
			const string __id = "values.()[Lcom/normenex/chat/constants/CustomerActivity;";
			// values() returns the constants in declaration order, here MINIMIZED then RESTORE.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed array, so editing the result does
			// not change the enum.
			return (global::Com.Normenex.Chat.Constants.CustomerActivity[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Chat.Constants.CustomerActivity));
		}

	}
}
