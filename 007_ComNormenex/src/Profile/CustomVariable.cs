/*
 * Exposes a Java custom-variable class, its two nested Java enums, its builder and its three step
 * interfaces to C# through JNI. Calls from C# look up a Java member by a "name.signature" key in a
 * per-type JniPeerMembers table, invoke it, and wrap the returned local reference in a managed
 * peer that takes ownership of it. Calls from Java into managed overrides enter through static n_
 * methods, whose delegates are created on first use and cached in static fields. The fluent chain
 * starts at Builder() and goes name, then value, then action, each step returning the interface
 * for the next, until Build yields a CustomVariable.
 */
using Android.Runtime;
using System;

using System.Collections.Generic;
using Java.Interop;
using Com.Normenex.Profile.Dcapi;
using Com.Normenex.Chat.Interfaces;


namespace Com.Normenex.Profile {
	
	/// <summary>
	/// Binds this type to the existing Java class com/normenex/profile/CustomVariable.
	/// DoNotGenerateAcw stops a Java-side wrapper class from being emitted, because the Java type
	/// already ships in the native library.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/profile/CustomVariable", DoNotGenerateAcw=true)]
	public class CustomVariable : global::Com.Normenex.Chat.Interfaces.ElneRo {
		
		/// <summary>
		/// One table per bound Java type, shared by every instance, that caches the JNI class
		/// handle and the method and field IDs. Every call in this class resolves its target
		/// through it by the exact key string, so a key that does not match the Java declaration
		/// fails only when that call runs.
		/// </summary>
		unsafe static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/CustomVariable", typeof (CustomVariable));
		
		/// <summary>
		/// Returns the JNI class handle that _members holds. _members keeps ownership of that
		/// handle, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this type's own member table, so that inherited plumbing
		/// resolves members on this Java class and not on a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The Java class and managed type that mark this binding level. The runtime compares them
		/// with the instance's real type to decide whether a call can be virtual or must be
		/// non-virtual, which keeps a managed subclass override from calling itself again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether the wrapper takes over a local reference, treats the handle as already global,
		/// or leaves it untouched.
		/// </summary>
		protected CustomVariable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Marshalling delegate for the Java-to-managed path of getCustomVariables. It stays null
		/// until a managed subclass needs its override registered with Java.
		/// </summary>
		static Delegate cb_getCustomVariables;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CustomVariables, so the runtime calls it when it
		/// binds a managed override to the Java method. The first call creates the delegate and
		/// stores it, and later calls return the stored one.
		/// </summary>
		static Delegate GetGetCustomVariablesHandler ()
		{
			if (cb_getCustomVariables == null)
				cb_getCustomVariables = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomVariables);
			return cb_getCustomVariables;
		}

		/// <summary>
		/// Entry point when Java calls getCustomVariables on an object with a managed override. The
		/// receiver is looked up with DoNotTransfer because the Java caller owns that reference.
		/// The property result is then turned into a new Java list local reference, which is
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetCustomVariables (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Dcapi.CustomVariable>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CustomVariable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CustomVariables);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getCustomVariables list, whose signature returns java.util.ArrayList. Its
		/// elements are bound as the Dcapi CustomVariable type, which is a different class from
		/// this one.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Profile.Dcapi.CustomVariable> CustomVariables {
			[global::Android.Runtime.Register ("getCustomVariables", "()Ljava/util/ArrayList;", "GetGetCustomVariablesHandler")]
			get {
				const string __id = "getCustomVariables.()Ljava/util/ArrayList;";
				try {
					// Passes null as the argument pointer because the Java method takes no
					// parameters. The call is made virtual or non-virtual according to the
					// threshold check above.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the JavaList wrapper,
					// so it must not be deleted here as well.
					return global::Android.Runtime.JavaList<global::Com.Normenex.Profile.Dcapi.CustomVariable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static start of the fluent chain. It returns IVariableName, which offers only AddName,
		/// so a name must come first. A full chain traces as
		/// Builder().AddName("n").AddValue("v").AddAction(Action.Set).Build(), with optional
		/// AddPersistenceState(State.Persistent) before Build.
		/// </summary>
		[global::Android.Runtime.Register ("builder", "()Lcom/normenex/profile/CustomVariable$VariableName;", "")]
		public static unsafe global::Com.Normenex.Profile.CustomVariable.IVariableName Builder ()
		{
			const string __id = "builder.()Lcom/normenex/profile/CustomVariable$VariableName;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Asking for the interface type makes the runtime reuse an existing managed peer,
				// or else create the IVariableNameInvoker named in the Register attribute on
				// IVariableName.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.IVariableName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		/// <summary>
		/// Binds the Java enum of actions, with the constants APPEND, REMOVE and SET, which is
		/// passed to AddAction.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/CustomVariable$Action", DoNotGenerateAcw=true)]
		public sealed class Action : global::Java.Lang.Enum {
			
			/// <summary>
			/// Each read of this property fetches the Java static field through JNI and wraps the
			/// new local reference. Code that reads a constant many times can keep the returned
			/// value.
			/// </summary>
			[global::Android.Runtime.Register ("APPEND")]
			public static global::Com.Normenex.Profile.CustomVariable.Action Append {
				get {
					const string __id = "APPEND.Lcom/normenex/profile/CustomVariable$Action;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[global::Android.Runtime.Register ("REMOVE")]
			public static global::Com.Normenex.Profile.CustomVariable.Action Remove {
				get {
					const string __id = "REMOVE.Lcom/normenex/profile/CustomVariable$Action;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[global::Android.Runtime.Register ("SET")]
			public static global::Com.Normenex.Profile.CustomVariable.Action Set {
				get {
					const string __id = "SET.Lcom/normenex/profile/CustomVariable$Action;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Inside Action this field hides the outer class's _members, so APPEND, REMOVE, SET,
			/// getAction, valueOf and values resolve on the Action class itself.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/CustomVariable$Action", typeof (Action));
			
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal because enum constants come only from Java. The runtime uses this
			/// constructor to wrap each one.
			/// </summary>
			internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			/// <summary>
			/// Calls the Java getAction() and converts the returned Java string into a managed
			/// string, taking over its local reference. The abstract-method invoke always makes a
			/// virtual call, which fits because this class is sealed.
			/// </summary>
			[global::Android.Runtime.Register ("getAction", "()Ljava/lang/String;", "")]
			public unsafe string GetAction ()
			{
				const string __id = "getAction.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Maps a constant name to its value through the Java enum's valueOf, which matches
			/// case-sensitively. For example, "SET" yields Set, while "set" or any unknown name
			/// makes Java throw IllegalArgumentException.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/profile/CustomVariable$Action;", "")]
			public static unsafe global::Com.Normenex.Profile.CustomVariable.Action ValueOf (string name)
			{
				// Creates a Java string local reference. The finally block deletes it whether the
				// Java call returns or throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// The argument slot lives on the stack and disappears when the method returns,
					// so no cleanup is needed. There is one slot for the one parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/normenex/profile/CustomVariable$Action;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Builds a managed array from the array returned by Java values(). GetArray wraps each
			/// element and takes over the array's local reference.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/normenex/profile/CustomVariable$Action;", "")]
			public static unsafe global::Com.Normenex.Profile.CustomVariable.Action[] Values ()
			{
				const string __id = "values.()[Lcom/normenex/profile/CustomVariable$Action;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Normenex.Profile.CustomVariable.Action[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Profile.CustomVariable.Action));
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Implements all three step interfaces, so one binding type can answer every step of the
		/// chain. AddAction and AddPersistenceState return the builder type, which is the only type
		/// that exposes Build.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/CustomVariable$CustomVariableBuilder", DoNotGenerateAcw=true)]
		public class CustomVariableBuilder : global::Java.Lang.Object, global::Com.Normenex.Profile.CustomVariable.IVariableAction, global::Com.Normenex.Profile.CustomVariable.IVariableName, global::Com.Normenex.Profile.CustomVariable.IVariableValue {
			

			/// <summary>
			/// Cached Java-to-managed delegates, one for each overridable builder method. Each
			/// stays null until its Get...Handler method first runs.
			/// </summary>
			static Delegate cb_addAction_Lcom_normenex_profile_CustomVariable_Action_;

			static Delegate cb_addName_Ljava_lang_String_;

			static Delegate cb_addPersistenceState_Lcom_normenex_profile_CustomVariable_State_;

			static Delegate cb_addValue_Ljava_lang_String_;

			static Delegate cb_build;
			/// <summary>
			/// Member table for the builder class. Every builder call below resolves its Java
			/// method through it.
			/// </summary>
			unsafe static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/CustomVariable$CustomVariableBuilder", typeof (CustomVariableBuilder));
			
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime wrapping constructor for an existing Java builder object. It is protected so
			/// that only the runtime and subclasses create instances this way.
			/// </summary>
			protected CustomVariableBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

		
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on AddAction. It creates the delegate on the first
			/// call and reuses it afterwards.
			/// </summary>
			static Delegate GetAddAction_Lcom_normenex_profile_CustomVariable_Action_Handler ()
			{
				if (cb_addAction_Lcom_normenex_profile_CustomVariable_Action_ == null)
					cb_addAction_Lcom_normenex_profile_CustomVariable_Action_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddAction_Lcom_normenex_profile_CustomVariable_Action_);
				return cb_addAction_Lcom_normenex_profile_CustomVariable_Action_;
			}

			/// <summary>
			/// Java-to-managed entry for addAction. The receiver and the argument are both wrapped
			/// with DoNotTransfer because the Java caller still owns them. The builder returned by
			/// the override becomes a new local reference for Java.
			/// </summary>
			static IntPtr n_AddAction_Lcom_normenex_profile_CustomVariable_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
			{
				global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Normenex.Profile.CustomVariable.Action action = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.Action> (native_action, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddAction (action));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("addAction", "(Lcom/normenex/profile/CustomVariable$Action;)Lcom/normenex/profile/CustomVariable$CustomVariableBuilder;", "GetAddAction_Lcom_normenex_profile_CustomVariable_Action_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder AddAction (global::Com.Normenex.Profile.CustomVariable.Action action)
			{
				const string __id = "addAction.(Lcom/normenex/profile/CustomVariable$Action;)Lcom/normenex/profile/CustomVariable$CustomVariableBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the action peer reachable until the Java call has returned, so its
					// handle cannot be released by finalization while Java is still using it.
					GC.KeepAlive (action);
				}
			}
#pragma warning disable 0169
			static Delegate GetAddName_Ljava_lang_String_Handler ()
			{
				if (cb_addName_Ljava_lang_String_ == null)
					cb_addName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddName_Ljava_lang_String_);
				return cb_addName_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for addName. It copies the Java string into a managed string
			/// without deleting the caller's reference, then returns the override's result to Java
			/// as a new local reference.
			/// </summary>
			static IntPtr n_AddName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
			{
				global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddName (name));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("addName", "(Ljava/lang/String;)Lcom/normenex/profile/CustomVariable$VariableValue;", "GetAddName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.CustomVariable.IVariableValue AddName (string name)
			{
				const string __id = "addName.(Ljava/lang/String;)Lcom/normenex/profile/CustomVariable$VariableValue;";
				// Creates a Java copy of name as a local reference. The finally block deletes it
				// after the call, even when Java throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.IVariableValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
#pragma warning disable 0169
			static Delegate GetAddPersistenceState_Lcom_normenex_profile_CustomVariable_State_Handler ()
			{
				if (cb_addPersistenceState_Lcom_normenex_profile_CustomVariable_State_ == null)
					cb_addPersistenceState_Lcom_normenex_profile_CustomVariable_State_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddPersistenceState_Lcom_normenex_profile_CustomVariable_State_);
				return cb_addPersistenceState_Lcom_normenex_profile_CustomVariable_State_;
			}

			/// <summary>
			/// Java-to-managed entry for addPersistenceState. It wraps the receiver and the State
			/// argument without taking ownership, and returns the override's builder to Java.
			/// </summary>
			static IntPtr n_AddPersistenceState_Lcom_normenex_profile_CustomVariable_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
			{
				global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Normenex.Profile.CustomVariable.State state = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.State> (native_state, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddPersistenceState (state));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("addPersistenceState", "(Lcom/normenex/profile/CustomVariable$State;)Lcom/normenex/profile/CustomVariable$CustomVariableBuilder;", "GetAddPersistenceState_Lcom_normenex_profile_CustomVariable_State_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder AddPersistenceState (global::Com.Normenex.Profile.CustomVariable.State state)
			{
				const string __id = "addPersistenceState.(Lcom/normenex/profile/CustomVariable$State;)Lcom/normenex/profile/CustomVariable$CustomVariableBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the State peer alive for the whole Java call, for the same reason as
					// in AddAction.
					GC.KeepAlive (state);
				}
			}
#pragma warning disable 0169
			static Delegate GetAddValue_Ljava_lang_String_Handler ()
			{
				if (cb_addValue_Ljava_lang_String_ == null)
					cb_addValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddValue_Ljava_lang_String_);
				return cb_addValue_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for addValue. It converts the Java string without ownership
			/// and hands the override's IVariableAction result back as a new local reference.
			/// </summary>
			static IntPtr n_AddValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddValue (value));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("addValue", "(Ljava/lang/String;)Lcom/normenex/profile/CustomVariable$CustomVariableBuilder;", "GetAddValue_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.CustomVariable.IVariableAction AddValue (string value)
			{
				const string __id = "addValue.(Ljava/lang/String;)Lcom/normenex/profile/CustomVariable$CustomVariableBuilder;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.IVariableAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java-to-managed entry for build. It wraps the receiver without ownership and returns
			/// the resulting CustomVariable to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("build", "()Lcom/normenex/profile/CustomVariable;", "GetBuildHandler")]
			public virtual unsafe global::Com.Normenex.Profile.CustomVariable Build ()
			{
				const string __id = "build.()Lcom/normenex/profile/CustomVariable;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Binds the Java enum of persistence states, with the constants PERSISTENT and VOLATILE,
		/// which is passed to AddPersistenceState.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/CustomVariable$State", DoNotGenerateAcw=true)]
		public sealed class State : global::Java.Lang.Enum {
			
			[global::Android.Runtime.Register ("PERSISTENT")]
			public static global::Com.Normenex.Profile.CustomVariable.State Persistent {
				get {
					const string __id = "PERSISTENT.Lcom/normenex/profile/CustomVariable$State;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[global::Android.Runtime.Register ("VOLATILE")]
			public static global::Com.Normenex.Profile.CustomVariable.State Volatile {
				get {
					const string __id = "VOLATILE.Lcom/normenex/profile/CustomVariable$State;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the outer _members inside State, so that field and method lookups here target
			/// the State class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/CustomVariable$State", typeof (State));
			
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			/// <summary>
			/// Calls the Java getState() and returns its string, taking over the returned local
			/// reference. As with GetAction, the abstract-method invoke always dispatches
			/// virtually.
			/// </summary>
			[global::Android.Runtime.Register ("getState", "()Ljava/lang/String;", "")]
			public unsafe string GetState ()
			{
				const string __id = "getState.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Same lookup as Action.ValueOf, but against State. For example, "VOLATILE" yields
			/// Volatile, and "Volatile" makes Java throw IllegalArgumentException.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/profile/CustomVariable$State;", "")]
			public static unsafe global::Com.Normenex.Profile.CustomVariable.State ValueOf (string name)
			{
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/normenex/profile/CustomVariable$State;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/normenex/profile/CustomVariable$State;", "")]
			public static unsafe global::Com.Normenex.Profile.CustomVariable.State[] Values ()
			{
				const string __id = "values.()[Lcom/normenex/profile/CustomVariable$State;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Normenex.Profile.CustomVariable.State[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Profile.CustomVariable.State));
				} finally {
				}
			}
		}

		/// <summary>
		/// The runtime wraps a Java object with this class when the object implements the Java
		/// VariableAction interface and has no managed peer yet. Unlike the classes above, it calls
		/// Java through raw JNIEnv method IDs, which it resolves on the object's own class.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/CustomVariable$VariableAction", DoNotGenerateAcw=true)]
		internal class IVariableActionInvoker : global::Java.Lang.Object, IVariableAction {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/CustomVariable$VariableAction", typeof (IVariableActionInvoker));

			/// <summary>
			/// Global reference to the wrapped object's actual Java class, not to the interface.
			/// This instance owns it and releases it in Dispose. It is global because a local
			/// reference would become invalid once the current native frame returns.
			/// </summary>
			IntPtr class_ref;

			static Delegate cb_addAction_Lcom_normenex_profile_CustomVariable_Action_;

			/// <summary>
			/// Handle of the VariableAction interface class held by _members. Only Validate uses
			/// it, for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the object's concrete class, not the interface, because an interface cannot
			/// serve as the class for a non-virtual call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides the base GetObject so that callers get an IVariableAction directly. The result
			/// is an existing peer if there is one, otherwise a new invoker.
			/// </summary>
			public static new IVariableAction GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IVariableAction> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, before any peer exists. A handle whose
			/// object does not implement VariableAction therefore throws InvalidCastException,
			/// naming the object's real Java class, and no wrapper is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{

				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))

					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",

							     JNIEnv.GetClassNameFromInstance (handle),

							     "com.normenex.profile.CustomVariable.VariableAction"));

				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and sets the field to zero, so a repeated Dispose
			/// skips the delete. The base class then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Order matters here: Handle is valid only after the base constructor has stored it.
			/// The class is then fetched as a local reference, promoted to a global one, and the
			/// temporary local reference is deleted.
			/// </summary>
			public IVariableActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			
#pragma warning disable 0169

			/// <summary>
			/// Referenced from the Register attribute on IVariableAction.AddAction. The runtime
			/// uses it when a managed class that implements the interface is called from Java.
			/// </summary>
			static Delegate GetAddAction_Lcom_normenex_profile_CustomVariable_Action_Handler ()
			{
				if (cb_addAction_Lcom_normenex_profile_CustomVariable_Action_ == null)
					cb_addAction_Lcom_normenex_profile_CustomVariable_Action_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddAction_Lcom_normenex_profile_CustomVariable_Action_);
				return cb_addAction_Lcom_normenex_profile_CustomVariable_Action_;
			}

			/// <summary>
			/// Dispatches a Java addAction call to whatever managed object implements
			/// IVariableAction. Both references are borrowed and are not deleted.
			/// </summary>
			static IntPtr n_AddAction_Lcom_normenex_profile_CustomVariable_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Profile.CustomVariable.IVariableAction __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.IVariableAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Normenex.Profile.CustomVariable.Action p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder __ret = __this.AddAction (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the method ID. It is zero until the first AddAction call,
			/// which resolves the ID against class_ref.
			/// </summary>
			IntPtr id_addAction_Lcom_normenex_profile_CustomVariable_Action_;
			/// <summary>
			/// Looks up addAction on the concrete class the first time it runs, then calls it with
			/// the enum handle. The returned builder's local reference is taken over by the new
			/// wrapper.
			/// </summary>
			public unsafe global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder AddAction (global::Com.Normenex.Profile.CustomVariable.Action p0)
			{
				if (id_addAction_Lcom_normenex_profile_CustomVariable_Action_ == IntPtr.Zero)
					id_addAction_Lcom_normenex_profile_CustomVariable_Action_ = JNIEnv.GetMethodID (class_ref, "addAction", "(Lcom/normenex/profile/CustomVariable$Action;)Lcom/normenex/profile/CustomVariable$CustomVariableBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder> (JNIEnv.CallObjectMethod (Handle, id_addAction_Lcom_normenex_profile_CustomVariable_Action_, __args), JniHandleOwnership.TransferLocalRef);
			}

		}
		
		/// <summary>
		/// Runtime wrapper for a Java object that implements VariableName, the first step of the
		/// chain. It follows the same validate, class-reference and method-ID-cache pattern as
		/// IVariableActionInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/CustomVariable$VariableName", DoNotGenerateAcw=true)]
		internal class IVariableNameInvoker : global::Java.Lang.Object, IVariableName {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/CustomVariable$VariableName", typeof (IVariableNameInvoker));

			/// <summary>
			/// Owned global reference to the wrapped object's class. Method IDs are resolved
			/// against it, and Dispose deletes it.
			/// </summary>
			IntPtr class_ref;

			static Delegate cb_addName_Ljava_lang_String_;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new IVariableName GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IVariableName> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object does not implement VariableName before the base
			/// constructor takes it, reporting the actual Java class name in the exception.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{

				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))

					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",

							     JNIEnv.GetClassNameFromInstance (handle),

							     "com.normenex.profile.CustomVariable.VariableName"));

				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Captures the object's class as a global reference after the base constructor has
			/// stored the handle, then frees the temporary local reference.
			/// </summary>
			public IVariableNameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			
#pragma warning disable 0169

			static Delegate GetAddName_Ljava_lang_String_Handler ()
			{
				if (cb_addName_Ljava_lang_String_ == null)
					cb_addName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddName_Ljava_lang_String_);
				return cb_addName_Ljava_lang_String_;
			}

			/// <summary>
			/// Routes a Java addName call to the managed IVariableName implementation. The string
			/// is copied, and the caller's reference is left alone.
			/// </summary>
			static IntPtr n_AddName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Profile.CustomVariable.IVariableName __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.IVariableName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Normenex.Profile.CustomVariable.IVariableValue __ret = __this.AddName (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			
#pragma warning restore 0169

			IntPtr id_addName_Ljava_lang_String_;
			/// <summary>
			/// Resolves addName on first use. The Java copy of p0 is deleted only after the result
			/// has been wrapped, because the call needs the string to stay valid until it returns.
			/// </summary>
			public unsafe global::Com.Normenex.Profile.CustomVariable.IVariableValue AddName (string p0)
			{
				if (id_addName_Ljava_lang_String_ == IntPtr.Zero)
					id_addName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addName", "(Ljava/lang/String;)Lcom/normenex/profile/CustomVariable$VariableValue;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Normenex.Profile.CustomVariable.IVariableValue __ret = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.IVariableValue> (JNIEnv.CallObjectMethod (Handle, id_addName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}
		
		/// <summary>
		/// Runtime wrapper for a Java object that implements VariableValue, the middle step between
		/// name and action, built on the same pattern as the other two invokers.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/CustomVariable$VariableValue", DoNotGenerateAcw=true)]
		internal class IVariableValueInvoker : global::Java.Lang.Object, IVariableValue {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/CustomVariable$VariableValue", typeof (IVariableValueInvoker));

			IntPtr class_ref;

			static Delegate cb_addValue_Ljava_lang_String_;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new IVariableValue GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IVariableValue> (handle, transfer);
			}

			/// <summary>
			/// Same instance check as the other invokers, against the VariableValue interface
			/// class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{

				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))

					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",

							     JNIEnv.GetClassNameFromInstance (handle),

							     "com.normenex.profile.CustomVariable.VariableValue"));

				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Stores a global reference to the concrete class, so that the method ID cached later
			/// stays usable for the life of this wrapper.
			/// </summary>
			public IVariableValueInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			
#pragma warning disable 0169

			static Delegate GetAddValue_Ljava_lang_String_Handler ()
			{
				if (cb_addValue_Ljava_lang_String_ == null)
					cb_addValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddValue_Ljava_lang_String_);
				return cb_addValue_Ljava_lang_String_;
			}

			/// <summary>
			/// Routes a Java addValue call to the managed IVariableValue implementation and returns
			/// its IVariableAction result as a new local reference.
			/// </summary>
			static IntPtr n_AddValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Profile.CustomVariable.IVariableValue __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.IVariableValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Normenex.Profile.CustomVariable.IVariableAction __ret = __this.AddValue (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			
#pragma warning restore 0169

			IntPtr id_addValue_Ljava_lang_String_;
			/// <summary>
			/// Resolves addValue with the VariableAction return signature on first use. It then
			/// passes a temporary Java string and deletes it once the result has been wrapped.
			/// </summary>
			public unsafe global::Com.Normenex.Profile.CustomVariable.IVariableAction AddValue (string p0)
			{
				if (id_addValue_Ljava_lang_String_ == IntPtr.Zero)
					id_addValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addValue", "(Ljava/lang/String;)Lcom/normenex/profile/CustomVariable$VariableAction;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Normenex.Profile.CustomVariable.IVariableAction __ret = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.IVariableAction> (JNIEnv.CallObjectMethod (Handle, id_addValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}
		
		/// <summary>
		/// The third Register argument names the invoker that the runtime builds for Java objects
		/// implementing this interface. The handler string on AddAction names both the handler
		/// method and the invoker type that hosts it.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/CustomVariable$VariableAction", "", "Com.Normenex.Profile.CustomVariable/IVariableActionInvoker")]
		public interface IVariableAction : IJavaObject, IDisposable {

			[global::Android.Runtime.Register ("addAction", "(Lcom/normenex/profile/CustomVariable$Action;)Lcom/normenex/profile/CustomVariable$CustomVariableBuilder;", "GetAddAction_Lcom_normenex_profile_CustomVariable_Action_Handler:Com.Normenex.Profile.CustomVariable/IVariableActionInvoker, Normenex.Android")]
			global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder AddAction (global::Com.Normenex.Profile.CustomVariable.Action p0);

		}
		
		/// <summary>
		/// First step interface of the chain, returned by Builder(). Its only method yields the
		/// value step, so a name must be supplied before anything else.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/CustomVariable$VariableName", "", "Com.Normenex.Profile.CustomVariable/IVariableNameInvoker")]
		public interface IVariableName : IJavaObject, IDisposable {

			[global::Android.Runtime.Register ("addName", "(Ljava/lang/String;)Lcom/normenex/profile/CustomVariable$VariableValue;", "GetAddName_Ljava_lang_String_Handler:Com.Normenex.Profile.CustomVariable/IVariableNameInvoker, Normenex.Android")]
			global::Com.Normenex.Profile.CustomVariable.IVariableValue AddName (string p0);

		}
		
		/// <summary>
		/// Middle step interface. AddValue returns the action step, so a value has to be set before
		/// an action can be chosen.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/profile/CustomVariable$VariableValue", "", "Com.Normenex.Profile.CustomVariable/IVariableValueInvoker")]
		public interface IVariableValue : IJavaObject, IDisposable {

			[global::Android.Runtime.Register ("addValue", "(Ljava/lang/String;)Lcom/normenex/profile/CustomVariable$VariableAction;", "GetAddValue_Ljava_lang_String_Handler:Com.Normenex.Profile.CustomVariable/IVariableValueInvoker, Normenex.Android")]
			global::Com.Normenex.Profile.CustomVariable.IVariableAction AddValue (string p0);

		}
	}
}
