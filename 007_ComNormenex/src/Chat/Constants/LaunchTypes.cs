/*
 * Makes the Java enum com/normenex/chat/constants/LaunchTypes usable from C#, with two constants,
 * MOBILE and TABLET. Each property and method forwards over JNI through a single member table
 * keyed by the Java class name. The managed side holds no state beyond that table. Each constant
 * is fetched from its Java static field on every read, Type asks a constant for its string, and
 * ValueOf and Values call the standard enum lookups. Instances are never built in C#; the internal
 * constructor only wraps handles that Java supplies.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.Constants {
	/// <summary>
	/// <para>Specifires the launch types offered for Chatbot</para>
	/// </summary>
	/// <java-name>com/normenex/chat/constants/LaunchTypes</java-name>
	[global::Android.Runtime.Register ("com/normenex/chat/constants/LaunchTypes", DoNotGenerateAcw=true)]
	public sealed class LaunchTypes : global::Java.Lang.Enum {
		/// <summary>
		/// Member table for the Java class that every lookup below shares. Its ids have the form
		/// "name.signature", such as "getType.()Ljava/lang/String;".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/constants/LaunchTypes", typeof (LaunchTypes));

		/// <summary>
		/// JNI handle of the Java class, read from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base asks for this table when it invokes members, so returning this
		/// type's table keeps lookups on LaunchTypes.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java class that the runtime compares against when it dispatches calls for this
		/// type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type that this table's methods belong to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only to wrap a Java object that already exists; the ownership flag decides whether
		/// the wrapper owns the reference.
		/// </summary>
		internal LaunchTypes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='LaunchTypes']/field[@name='MOBILE']"
		[Register ("MOBILE")]
		public static global::Com.Normenex.Chat.Constants.LaunchTypes Mobile {
			get {
				const string __id = "MOBILE.Lcom/normenex/chat/constants/LaunchTypes;";
				// No value is cached: each read fetches the static field again as a local
				// reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes over the local reference, so the caller has nothing to free.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Constants.LaunchTypes> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='LaunchTypes']/field[@name='TABLET']"
		[Register ("TABLET")]
		public static global::Com.Normenex.Chat.Constants.LaunchTypes Tablet {
			get {
				const string __id = "TABLET.Lcom/normenex/chat/constants/LaunchTypes;";
				// Same pattern as Mobile, reading the TABLET field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Constants.LaunchTypes> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='LaunchTypes']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				// Runs the Java enum's getType; the returned string is copied into managed memory
				// and its local reference deleted.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='LaunchTypes']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/chat/constants/LaunchTypes;", "")]
		public static unsafe global::Com.Normenex.Chat.Constants.LaunchTypes ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/normenex/chat/constants/LaunchTypes;";
			// Converts the name into a temporary Java string, which the finally block frees even
			// when valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Names must match a constant exactly, such as "TABLET"; a name like "tablet"
				// makes Java's Enum.valueOf throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.Constants.LaunchTypes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='LaunchTypes']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/normenex/chat/constants/LaunchTypes;", "")]
		public static unsafe global::Com.Normenex.Chat.Constants.LaunchTypes[] Values ()
		{
			const string __id = "values.()[Lcom/normenex/chat/constants/LaunchTypes;";
			// values() returns both constants in declaration order, MOBILE then TABLET.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The elements are copied into a new managed array typed as LaunchTypes.
			return (global::Com.Normenex.Chat.Constants.LaunchTypes[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Chat.Constants.LaunchTypes));
		}

	}
}
