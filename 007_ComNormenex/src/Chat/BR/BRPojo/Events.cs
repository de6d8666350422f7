/*
 * Exposes the constants of a Java enum to .NET as static properties of a sealed wrapper, each one
 * fetched on demand through JNI. Every property getter caches its JNI field ID in its own static
 * IntPtr on first use. It then reads the static field through the class handle from _members and
 * wraps the returned local reference as an Events instance. FromValue, ValueOf and Values call
 * static Java methods through the same _members table, and Value calls an instance method. Each
 * converts strings or arrays across the boundary and releases the temporary local references it
 * creates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.BR.BRPojo;
/// <summary>
/// The registered path must match the Java class exactly, because _members uses the same string to
/// find the class. DoNotGenerateAcw means no Java class is produced for this type, so the existing
/// Java enum is wrapped as it is.
/// </summary>
[global::Android.Runtime.Register ("com/normenex/chat/BR/BRPojo/Events", DoNotGenerateAcw=true)]
public sealed class Events : global::Java.Lang.Enum {
	/// <summary>
	/// IntPtr.Zero means the field ID has not been looked up yet. Once set, the ID is reused for
	/// every later read of this constant.
	/// </summary>
	static IntPtr ON_BEFORE_EXIT_CONFIRMATION_jfieldId;

	[Register ("ON_BEFORE_EXIT_CONFIRMATION")]
	public static Events OnBeforeExitConfirmation {
		get {
			// Only the first read calls GetStaticFieldID, with the Java field name and the enum's
			// own type descriptor. Both strings must match the Java declaration exactly or the
			// lookup fails.
			if (ON_BEFORE_EXIT_CONFIRMATION_jfieldId == IntPtr.Zero)
				ON_BEFORE_EXIT_CONFIRMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_BEFORE_EXIT_CONFIRMATION", "Lcom/normenex/chat/BR/BRPojo/Events;");
			// Reads the enum object currently stored in the static field. The class handle comes
			// from class_ref, which resolves through _members.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_BEFORE_EXIT_CONFIRMATION_jfieldId);
			// TransferLocalRef lets the wrapper take over the local reference returned by the
			// field read, so no separate DeleteLocalRef call is needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same caching pattern as the constant above: each constant has its own ID slot, so looking up
	/// one never fills in another.
	/// </summary>
	static IntPtr ON_BEFORE_UNLOAD_jfieldId;

	[Register ("ON_BEFORE_UNLOAD")]
	public static Events OnBeforeUnload {
		get {
			// The check and the assignment are separate steps, so two early readers may both
			// perform the lookup. Both store the same ID for the same field, so the result is the
			// same.
			if (ON_BEFORE_UNLOAD_jfieldId == IntPtr.Zero)
				ON_BEFORE_UNLOAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_BEFORE_UNLOAD", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_BEFORE_UNLOAD_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr ON_CANCEL_EXIT_jfieldId;

	[Register ("ON_CANCEL_EXIT")]
	public static Events OnCancelExit {
		get {
			if (ON_CANCEL_EXIT_jfieldId == IntPtr.Zero)
				ON_CANCEL_EXIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_CANCEL_EXIT", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_CANCEL_EXIT_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr ON_CHAT_SHOWN_jfieldId;

	[Register ("ON_CHAT_SHOWN")]
	public static Events OnChatShown {
		get {
			if (ON_CHAT_SHOWN_jfieldId == IntPtr.Zero)
				ON_CHAT_SHOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_CHAT_SHOWN", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_CHAT_SHOWN_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Field ID slot for the first of three constants whose Java names contain the digit 2 between
	/// underscores.
	/// </summary>
	static IntPtr ON_C_2_C_CLICKED_jfieldId;

	/// <summary>
	/// The Register name and the lookup string are the exact Java field name, ON_C_2_C_CLICKED.
	/// OnC2CClicked is only the managed spelling, and Java never sees it.
	/// </summary>
	[Register ("ON_C_2_C_CLICKED")]
	public static Events OnC2CClicked {
		get {
			if (ON_C_2_C_CLICKED_jfieldId == IntPtr.Zero)
				ON_C_2_C_CLICKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_C_2_C_CLICKED", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_C_2_C_CLICKED_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr ON_C_2_C_DISPLAYED_jfieldId;

	[Register ("ON_C_2_C_DISPLAYED")]
	public static Events OnC2CDisplayed {
		get {
			if (ON_C_2_C_DISPLAYED_jfieldId == IntPtr.Zero)
				ON_C_2_C_DISPLAYED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_C_2_C_DISPLAYED", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_C_2_C_DISPLAYED_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr ON_C_2_C_STATE_CHANGED_jfieldId;

	[Register ("ON_C_2_C_STATE_CHANGED")]
	public static Events OnC2CStateChanged {
		get {
			if (ON_C_2_C_STATE_CHANGED_jfieldId == IntPtr.Zero)
				ON_C_2_C_STATE_CHANGED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_C_2_C_STATE_CHANGED", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_C_2_C_STATE_CHANGED_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Each constant follows the same three steps: check the cached ID, read the static field, wrap
	/// the reference. A new constant needs a new slot, a new Register name and a matching lookup
	/// string.
	/// </summary>
	static IntPtr ON_EXPOSURE_QUALIFIED_jfieldId;

	[Register ("ON_EXPOSURE_QUALIFIED")]
	public static Events OnExposureQualified {
		get {
			if (ON_EXPOSURE_QUALIFIED_jfieldId == IntPtr.Zero)
				ON_EXPOSURE_QUALIFIED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_EXPOSURE_QUALIFIED", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_EXPOSURE_QUALIFIED_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr ON_MANUAL_INVOCATION_jfieldId;

	[Register ("ON_MANUAL_INVOCATION")]
	public static Events OnManualInvocation {
		get {
			if (ON_MANUAL_INVOCATION_jfieldId == IntPtr.Zero)
				ON_MANUAL_INVOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_MANUAL_INVOCATION", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_MANUAL_INVOCATION_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Reads of different constants never share state: each getter touches only its own ID field
	/// plus the shared class handle.
	/// </summary>
	static IntPtr ON_PERSISTENT_PUSH_jfieldId;

	[Register ("ON_PERSISTENT_PUSH")]
	public static Events OnPersistentPush {
		get {
			if (ON_PERSISTENT_PUSH_jfieldId == IntPtr.Zero)
				ON_PERSISTENT_PUSH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_PERSISTENT_PUSH", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_PERSISTENT_PUSH_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr ON_RULE_SATISFIED_jfieldId;

	[Register ("ON_RULE_SATISFIED")]
	public static Events OnRuleSatisfied {
		get {
			if (ON_RULE_SATISFIED_jfieldId == IntPtr.Zero)
				ON_RULE_SATISFIED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_RULE_SATISFIED", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_RULE_SATISFIED_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr ON_SERVICE_ASSISTED_jfieldId;

	[Register ("ON_SERVICE_ASSISTED")]
	public static Events OnServiceAssisted {
		get {
			if (ON_SERVICE_ASSISTED_jfieldId == IntPtr.Zero)
				ON_SERVICE_ASSISTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_SERVICE_ASSISTED", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_SERVICE_ASSISTED_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr ON_SERVICE_CONVERTED_jfieldId;

	[Register ("ON_SERVICE_CONVERTED")]
	public static Events OnServiceConverted {
		get {
			if (ON_SERVICE_CONVERTED_jfieldId == IntPtr.Zero)
				ON_SERVICE_CONVERTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_SERVICE_CONVERTED", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_SERVICE_CONVERTED_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr ON_SERVICE_ENGAGED_jfieldId;

	[Register ("ON_SERVICE_ENGAGED")]
	public static Events OnServiceEngaged {
		get {
			if (ON_SERVICE_ENGAGED_jfieldId == IntPtr.Zero)
				ON_SERVICE_ENGAGED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_SERVICE_ENGAGED", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_SERVICE_ENGAGED_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr ON_SERVICE_INTERACTED_jfieldId;

	[Register ("ON_SERVICE_INTERACTED")]
	public static Events OnServiceInteracted {
		get {
			if (ON_SERVICE_INTERACTED_jfieldId == IntPtr.Zero)
				ON_SERVICE_INTERACTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_SERVICE_INTERACTED", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_SERVICE_INTERACTED_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr ON_SERVICE_INVITATION_jfieldId;

	[Register ("ON_SERVICE_INVITATION")]
	public static Events OnServiceInvitation {
		get {
			if (ON_SERVICE_INVITATION_jfieldId == IntPtr.Zero)
				ON_SERVICE_INVITATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_SERVICE_INVITATION", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_SERVICE_INVITATION_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr ON_SERVICE_MISSED_jfieldId;

	[Register ("ON_SERVICE_MISSED")]
	public static Events OnServiceMissed {
		get {
			if (ON_SERVICE_MISSED_jfieldId == IntPtr.Zero)
				ON_SERVICE_MISSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_SERVICE_MISSED", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_SERVICE_MISSED_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// From this constant on, the Java field names are camelCase instead of upper case. The lookup
	/// strings keep that exact casing because JNI field lookup is case-sensitive.
	/// </summary>
	static IntPtr onAgentAssigned_jfieldId;

	/// <summary>
	/// Register carries the camelCase Java name onAgentAssigned, while the C# property is
	/// capitalised as OnAgentAssigned.
	/// </summary>
	[Register ("onAgentAssigned")]
	public static Events OnAgentAssigned {
		get {
			if (onAgentAssigned_jfieldId == IntPtr.Zero)
				onAgentAssigned_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "onAgentAssigned", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, onAgentAssigned_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr onAgentMsg_jfieldId;

	[Register ("onAgentMsg")]
	public static Events OnAgentMsg {
		get {
			if (onAgentMsg_jfieldId == IntPtr.Zero)
				onAgentMsg_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "onAgentMsg", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, onAgentMsg_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same lookup as the other constants, under the camelCase Java name onAnyEvent.
	/// </summary>
	static IntPtr onAnyEvent_jfieldId;

	[Register ("onAnyEvent")]
	public static Events OnAnyEvent {
		get {
			if (onAnyEvent_jfieldId == IntPtr.Zero)
				onAnyEvent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "onAnyEvent", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, onAnyEvent_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr onCustomerMsg_jfieldId;

	[Register ("onCustomerMsg")]
	public static Events OnCustomerMsg {
		get {
			if (onCustomerMsg_jfieldId == IntPtr.Zero)
				onCustomerMsg_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "onCustomerMsg", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, onCustomerMsg_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Last constant slot. Like every other slot, it stays IntPtr.Zero until its property is first
	/// read.
	/// </summary>
	static IntPtr onPageLanding_jfieldId;

	[Register ("onPageLanding")]
	public static Events OnPageLanding {
		get {
			if (onPageLanding_jfieldId == IntPtr.Zero)
				onPageLanding_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "onPageLanding", "Lcom/normenex/chat/BR/BRPojo/Events;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, onPageLanding_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The JNI handle of the Java enum class, taken from _members. Every static field lookup and
	/// read above passes it. The new modifier hides the class_ref member inherited from the base
	/// wrapper.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unable to change visibility without API change.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unable to change visibility without API change.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// The Java class handle that the base wrapper compares against. It is the same handle
		// class_ref returns.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unable to change visibility without API change.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// The managed type paired with ThresholdClass, which is Events as registered in _members.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// One member table binds the Java class path to typeof(Events). It resolves and caches the IDs
	/// of the static methods and the instance method used below. Because it is static readonly,
	/// every call shares it. The path string must stay identical to the Register attribute on the
	/// class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/BRPojo/Events", typeof (Events));

	/// <summary>
	/// Used when an existing Java reference is wrapped, as GetObject does in the getters above. The
	/// transfer argument says whether the wrapper takes over that reference. Because it is
	/// internal, outside code gets instances only through the static members.
	/// </summary>
	internal Events (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Maps a string to a constant by calling the Java static method fromValue. Which strings it
	/// accepts is decided in Java, not here.
	/// </summary>
	[Register ("fromValue", "(Ljava/lang/String;)Lcom/normenex/chat/BR/BRPojo/Events;", "")]
	public static unsafe global::Com.Normenex.Chat.BR.BRPojo.Events FromValue (string? v)
	{
		// Creates a Java string as a local reference. The finally block below must delete it.
		IntPtr native_v = JNIEnv.NewString (v);
		try {
			// A one-slot argument array on the stack holds the string reference, matching the
			// single String parameter in the JNI signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_v);
			var __rm = _members.StaticMethods.InvokeObjectMethod (
				"fromValue.(Ljava/lang/String;)Lcom/normenex/chat/BR/BRPojo/Events;",
				__args);
			// The returned local reference is handed to the new wrapper with TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs whether or not the Java call throws, so the argument string created above is
			// released in both cases.
			JNIEnv.DeleteLocalRef (native_v);
		}
	}


	/// <summary>
	/// Calls the instance method value() on the Java enum object and converts the returned
	/// java.lang.String to a .NET string. TransferLocalRef releases the Java string reference after
	/// the conversion.
	/// </summary>
	[Register ("value", "()Ljava/lang/String;", "")]
	public unsafe string? Value ()
	{
		return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (
			"value.()Ljava/lang/String;", this, null).Handle,
			JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Looks up a constant by its declared Java name, such as ON_CHAT_SHOWN or onAgentMsg, not by
	/// the C# property name. Java's enum valueOf throws for any string that names no constant.
	/// </summary>
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/chat/BR/BRPojo/Events;", "")]
	public static unsafe global::Com.Normenex.Chat.BR.BRPojo.Events ValueOf (string? name)
	{
		// Same argument handling as FromValue: a local string reference that only lives for the
		// duration of the call.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod (
				"valueOf.(Ljava/lang/String;)Lcom/normenex/chat/BR/BRPojo/Events;",
				__args);
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The name reference is deleted even if valueOf throws.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}


	/// <summary>
	/// Returns all constants in their Java declaration order, as Java's enum values() does,
	/// converted to a managed Events array.
	/// </summary>
	[Register ("values", "()[Lcom/normenex/chat/BR/BRPojo/Events;", "")]
	public static unsafe global::Com.Normenex.Chat.BR.BRPojo.Events [] Values ()
	{
		// The id pairs the method name with its JNI signature. The leading [ in the return type
		// marks an array.
		const string __id = "values.()[Lcom/normenex/chat/BR/BRPojo/Events;";
		// The argument pointer is null because values() takes no parameters.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// GetArray needs the element type to build the wrappers, and it returns an untyped Array,
		// hence the cast.
		return (global::Com.Normenex.Chat.BR.BRPojo.Events[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Chat.BR.BRPojo.Events));
	}

}
