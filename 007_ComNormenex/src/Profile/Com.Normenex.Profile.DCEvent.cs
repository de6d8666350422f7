/*
 * Exposes a Java event class, its builder, three enums and four step interfaces to C# through JNI,
 * so managed code can call the Java methods and Java can call managed overrides. Each type keeps a
 * static _members table for its Java class, and outgoing calls find methods by "name.signature"
 * strings and wrap the returned references as managed peers. Static n_* callbacks, reached through
 * delegates cached by Get*Handler methods, carry Java calls back into managed virtuals. The step
 * types fix the call order: Builder, AddName, AddValue, AddType, AddAction, then AttributeBuilder
 * calls and Build.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Profile {

	[global::Android.Runtime.Register ("com/normenex/profile/DCEvent", DoNotGenerateAcw=true)]
	public partial class DCEvent : global::Com.Normenex.Chat.Interfaces.ElneRo {
		/// <summary>
		/// Static, so every DCEvent instance shares the one Java class reference that _members
		/// holds, and no per-instance class lookup is needed.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every JNI call in DCEvent goes through this table, which is bound to the Java class name
		/// given in the _members initialiser.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object runtime which Java class
		/// and managed type this wrapper stands for. When the runtime type is a managed subclass,
		/// calls made through InvokeVirtualObjectMethod can then reach the Java implementation
		/// directly instead of looping back into the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with the instance's actual managed type to decide whether the object is this
		/// exact wrapper or a managed subclass of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference, taking or sharing ownership as
		/// transfer says. C# code cannot create a DCEvent directly; it gets one from
		/// AttributeBuilder.Build or from a Java call that returns one.
		/// </summary>
		protected DCEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for getNewAttributes; null until GetGetNewAttributesHandler
		/// first runs, then reused.
		/// </summary>
		static Delegate? cb_getNewAttributes;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on NewAttributes, and used when a managed
		/// subclass overrides that property. The delegate is built on first request and kept in the
		/// static field, which also keeps it reachable while native code holds on to it.
		/// </summary>
		static Delegate GetGetNewAttributesHandler ()
		{
			if (cb_getNewAttributes == null)
				cb_getNewAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNewAttributes);
			return cb_getNewAttributes;
		}

		/// <summary>
		/// Runs when Java calls getNewAttributes on an object whose managed class overrides
		/// NewAttributes. The Java this handle is looked up with DoNotTransfer because the Java
		/// caller still owns it. The managed list is then turned into a new local Java list
		/// reference, which becomes the Java method's return value.
		/// </summary>
		static IntPtr n_GetNewAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.DCEvent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Normenex.Profile.Dcapi.Attribute>.ToLocalJniHandle (__this.NewAttributes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter and wraps the returned ArrayList as an IList of Attribute peers.
		/// TransferLocalRef hands the returned local reference to the wrapper, so nothing is left
		/// for this method to delete. The trailing ! only silences the nullable warning and adds no
		/// runtime check.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Normenex.Profile.Dcapi.Attribute> NewAttributes {
			[Register ("getNewAttributes", "()Ljava/util/ArrayList;", "GetGetNewAttributesHandler")]
			get {
				// The id is the Java method name plus its JNI signature; _members resolves the
				// method from it against the DCEvent Java class.
				const string __id = "getNewAttributes.()Ljava/util/ArrayList;";
				try {
					return JavaList<global::Com.Normenex.Profile.Dcapi.Attribute>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getVariableBuilder, filled on first use by
		/// GetGetVariableBuilderHandler.
		/// </summary>
		static Delegate? cb_getVariableBuilder;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on VariableBuilder. It lets Java reach a managed
		/// override of that property through one cached delegate.
		/// </summary>
		static Delegate GetGetVariableBuilderHandler ()
		{
			if (cb_getVariableBuilder == null)
				cb_getVariableBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVariableBuilder);
			return cb_getVariableBuilder;
		}

		/// <summary>
		/// Mirrors n_GetNewAttributes. The override's CustomVariableBuilder peer is turned into a
		/// new local reference, which is what the Java caller receives.
		/// </summary>
		static IntPtr n_GetVariableBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.DCEvent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VariableBuilder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the managed peer for the Java CustomVariableBuilder held by the event. The
		/// property is typed as nullable, so callers must handle the case where no builder comes
		/// back.
		/// </summary>
		public unsafe virtual global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder? VariableBuilder {
			[Register ("getVariableBuilder", "()Lcom/normenex/profile/CustomVariable$CustomVariableBuilder;", "GetGetVariableBuilderHandler")]
			get {
				const string __id = "getVariableBuilder.()Lcom/normenex/profile/CustomVariable$CustomVariableBuilder;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getViewId, created on first use.
		/// </summary>
		static Delegate? cb_getViewId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on ViewId; it builds the delegate once and then
		/// hands out the same one.
		/// </summary>
		static Delegate GetGetViewIdHandler ()
		{
			if (cb_getViewId == null)
				cb_getViewId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewId);
			return cb_getViewId;
		}

		/// <summary>
		/// Java-to-managed path for getViewId. NewString copies the managed string into a fresh
		/// Java string, and that local reference is returned to the Java caller, who then owns it.
		/// </summary>
		static IntPtr n_GetViewId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Profile.DCEvent __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ViewId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Copies the Java string into a managed string. With TransferLocalRef, GetString also
		/// deletes the local reference that the call returned.
		/// </summary>
		public unsafe virtual string? ViewId {
			[Register ("getViewId", "()Ljava/lang/String;", "GetGetViewIdHandler")]
			get {
				const string __id = "getViewId.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static entry to the builder chain. It returns only the first step, IAttributeName, so
		/// AddName, AddValue, AddType and AddAction must come in that order before Build is
		/// reachable. The empty handler name in Register means there is no override callback, since
		/// a static method cannot be overridden.
		/// </summary>
		[Register ("builder", "()Lcom/normenex/profile/DCEvent$AttributeName;", "")]
		public static unsafe global::Com.Normenex.Profile.DCEvent.IAttributeName? Builder ()
		{
			const string __id = "builder.()Lcom/normenex/profile/DCEvent$AttributeName;";
			try {
				// The runtime picks the managed peer for the returned object. That may be an
				// AttributeBuilder, or, for a Java class with no managed type of its own, the
				// IAttributeNameInvoker named in the IAttributeName registration.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeName> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Declared after the members that read it, but static field initialisers run before any
		/// static member of DCEvent is used, so the table is ready for every call above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/DCEvent", typeof (DCEvent));

		[global::Android.Runtime.Register ("com/normenex/profile/DCEvent$Action", DoNotGenerateAcw=true)]
		public sealed partial class Action : global::Java.Lang.Enum {

			/// <summary>
			/// Each constant reads the Java enum's static field again on every access and returns
			/// the managed peer for it. The field id is the Java field name plus its type
			/// descriptor after the dot, and both must match the Java class exactly.
			/// </summary>
			[Register ("APPEND")]
			public static global::Com.Normenex.Profile.DCEvent.Action Append => GetObject<global::Com.Normenex.Profile.DCEvent.Action> (_members.StaticFields.GetObjectValue ("APPEND.Lcom/normenex/profile/DCEvent$Action;").Handle, JniHandleOwnership.TransferLocalRef);

			[Register ("REMOVE")]
			public static global::Com.Normenex.Profile.DCEvent.Action Remove => GetObject<global::Com.Normenex.Profile.DCEvent.Action> (_members.StaticFields.GetObjectValue ("REMOVE.Lcom/normenex/profile/DCEvent$Action;").Handle, JniHandleOwnership.TransferLocalRef);

			[Register ("SET")]
			public static global::Com.Normenex.Profile.DCEvent.Action Set => GetObject<global::Com.Normenex.Profile.DCEvent.Action> (_members.StaticFields.GetObjectValue ("SET.Lcom/normenex/profile/DCEvent$Action;").Handle, JniHandleOwnership.TransferLocalRef);

			/// <summary>
			/// new hides the inherited class_ref, so lookups inside Action resolve to the nested
			/// enum's Java class rather than to the base class's.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Binds Action's JNI calls to the nested enum's Java class through its own _members,
			/// not DCEvent's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so enum peers are made only by the runtime when it wraps a Java enum
			/// constant and never with new from outside this assembly.
			/// </summary>
			internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Calls the Java getAction and copies the result into a managed string.
			/// InvokeAbstractObjectMethod always dispatches on the object's runtime Java class, and
			/// the empty handler name means Java has no callback into managed code here.
			/// </summary>
			[Register ("getAction", "()Ljava/lang/String;", "")]
			public unsafe string? GetAction ()
			{
				const string __id = "getAction.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Maps a constant name to its peer through the Java enum's valueOf, so "SET" gives
			/// Action.Set. An unknown name surfaces as the Java exception that valueOf throws.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$Action;", "")]
			public static unsafe global::Com.Normenex.Profile.DCEvent.Action? ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$Action;";
				// This temporary Java string is deleted in the finally block, whether the call
				// succeeds or throws, so it does not stay in the local reference table.
				var native_name = JNIEnv.NewString (name);
				try {
					// stackalloc keeps the single argument on the stack; it lives only for this
					// call, which is all that JNI needs.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Builds a managed array of Action peers from the array returned by the Java values()
			/// method. Each call produces a new array, so changing one does not affect later calls.
			/// </summary>
			[Register ("values", "()[Lcom/normenex/profile/DCEvent$Action;", "")]
			public static unsafe global::Com.Normenex.Profile.DCEvent.Action[]? Values ()
			{
				const string __id = "values.()[Lcom/normenex/profile/DCEvent$Action;";
				try {
					return (global::Com.Normenex.Profile.DCEvent.Action[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Profile.DCEvent.Action));
				} finally {
				}
			}

			/// <summary>
			/// Bound to the nested Java enum class and to the Action type, which JniPeerMembers and
			/// ThresholdType use.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/DCEvent$Action", typeof (Action));
		}

		[global::Android.Runtime.Register ("com/normenex/profile/DCEvent$AttributeAction", DoNotGenerateAcw=true)]
		internal partial class IAttributeActionInvoker : global::Java.Lang.Object, global::Com.Normenex.Profile.DCEvent.IAttributeAction {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, not to the interface. It
			/// is set in the constructor, released in Dispose, and used for the method ID lookups
			/// below.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's Java class; Validate uses it to check that a handle really
			/// implements AttributeAction.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// new hides Java.Lang.Object.GetObject so that callers get the result typed as the
			/// interface, with the peer chosen by the runtime.
			/// </summary>
			public static new global::Com.Normenex.Profile.DCEvent.IAttributeAction? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeAction> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the invoker takes over the handle. A
			/// handle of the wrong kind therefore fails at once with an InvalidCastException naming
			/// both Java types, rather than failing later at method lookup.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.profile.DCEvent.AttributeAction"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and zeroes the field, so a second Dispose skips
			/// the delete. The base Dispose then deals with the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The object's class comes back as a local reference. It is promoted to a global
			/// reference that lives as long as the invoker, and the local one is deleted right away
			/// so it does not pile up in the caller's JNI frame.
			/// </summary>
			public IAttributeActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for addAction through the interface; null until first
			/// requested.
			/// </summary>
			static Delegate? cb_addAction_Lcom_normenex_profile_DCEvent_Action_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in IAttributeAction's Register attribute. It lets Java call addAction
			/// on a managed class that implements IAttributeAction.
			/// </summary>
			static Delegate GetAddAction_Lcom_normenex_profile_DCEvent_Action_Handler ()
			{
				if (cb_addAction_Lcom_normenex_profile_DCEvent_Action_ == null)
					cb_addAction_Lcom_normenex_profile_DCEvent_Action_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAction_Lcom_normenex_profile_DCEvent_Action_);
				return cb_addAction_Lcom_normenex_profile_DCEvent_Action_;
			}

			/// <summary>
			/// Java-to-managed path. The target and the Action argument are both looked up with
			/// DoNotTransfer, because the Java caller keeps its own references. The resulting
			/// builder is returned as a new local reference.
			/// </summary>
			static IntPtr n_AddAction_Lcom_normenex_profile_DCEvent_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Profile.DCEvent.IAttributeAction __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Profile.DCEvent.Action? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddAction (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache, where zero means not yet looked up. Each invoker
			/// resolves the ID once, on its first AddAction call, against its own class_ref.
			/// </summary>
			IntPtr id_addAction_Lcom_normenex_profile_DCEvent_Action_;
			/// <summary>
			/// Passes the Action peer as the single argument and wraps the returned local reference
			/// as an AttributeBuilder, which takes over that reference. The ! asserts non-null only
			/// for the compiler.
			/// </summary>
			public unsafe global::Com.Normenex.Profile.DCEvent.AttributeBuilder AddAction (global::Com.Normenex.Profile.DCEvent.Action? p0)
			{
				if (id_addAction_Lcom_normenex_profile_DCEvent_Action_ == IntPtr.Zero)
					id_addAction_Lcom_normenex_profile_DCEvent_Action_ = JNIEnv.GetMethodID (class_ref, "addAction", "(Lcom/normenex/profile/DCEvent$Action;)Lcom/normenex/profile/DCEvent$AttributeBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (JNIEnv.CallObjectMethod (Handle, id_addAction_Lcom_normenex_profile_DCEvent_Action_, __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Bound to the AttributeAction interface class; java_class_ref and Validate read the
			/// class from here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/DCEvent$AttributeAction", typeof (IAttributeActionInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the concrete classes, this returns the wrapped object's actual class held in
			/// the instance field, not the interface's class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		[global::Android.Runtime.Register ("com/normenex/profile/DCEvent$AttributeBuilder", DoNotGenerateAcw=true)]
		public partial class AttributeBuilder : global::Java.Lang.Object, global::Com.Normenex.Profile.DCEvent.IAttributeAction, global::Com.Normenex.Profile.DCEvent.IAttributeName, global::Com.Normenex.Profile.DCEvent.IAttributeType, global::Com.Normenex.Profile.DCEvent.IAttributeValue, global::Com.Normenex.Profile.DCEvent.IUniqueCustomer {
			/// <summary>
			/// Shared Java class reference for all AttributeBuilder instances, read from _members.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Binds every AttributeBuilder call below to the Java builder class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder, such as the one returned by AddAction or by another
			/// builder step.
			/// </summary>
			protected AttributeBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a new Java builder through its no-argument Java constructor. The constructor
			/// is protected, so only a managed subclass can use it; other code starts the chain
			/// from DCEvent.Builder().
			/// </summary>
			[Register (".ctor", "()V", "")]
			protected unsafe AttributeBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// After the base call, Handle is still zero unless the runtime has already bound
				// this peer to a Java object, as happens when Java constructs the object and asks
				// for its managed peer. In that case there is nothing left to create.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// this.GetType() is passed instead of typeof(AttributeBuilder), so a subclass
					// gets an instance of its own Java class. The handle is set before
					// FinishCreateInstance runs the Java constructor, so any managed callback made
					// during construction already finds this peer.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached callback delegate for AttributeBuilder.addAction, separate from the invoker's
			/// cache of the same name.
			/// </summary>
			static Delegate? cb_addAction_Lcom_normenex_profile_DCEvent_Action_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on AddAction, used when a managed subclass
			/// overrides it.
			/// </summary>
			static Delegate GetAddAction_Lcom_normenex_profile_DCEvent_Action_Handler ()
			{
				if (cb_addAction_Lcom_normenex_profile_DCEvent_Action_ == null)
					cb_addAction_Lcom_normenex_profile_DCEvent_Action_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAction_Lcom_normenex_profile_DCEvent_Action_);
				return cb_addAction_Lcom_normenex_profile_DCEvent_Action_;
			}

			/// <summary>
			/// Runs when Java calls addAction on a managed subclass. It looks up both peers without
			/// taking ownership and returns the override's builder as a new local reference.
			/// </summary>
			static IntPtr n_AddAction_Lcom_normenex_profile_DCEvent_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
			{
				global::Com.Normenex.Profile.DCEvent.AttributeBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Profile.DCEvent.Action? action = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.Action> (native_action, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddAction (action));
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls the Java addAction with the Action peer and wraps the returned builder. The
			/// method is virtual, so a subclass override is reached from both C# and Java.
			/// </summary>
			[Register ("addAction", "(Lcom/normenex/profile/DCEvent$Action;)Lcom/normenex/profile/DCEvent$AttributeBuilder;", "GetAddAction_Lcom_normenex_profile_DCEvent_Action_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.DCEvent.AttributeBuilder? AddAction (global::Com.Normenex.Profile.DCEvent.Action? action)
			{
				const string __id = "addAction.(Lcom/normenex/profile/DCEvent$Action;)Lcom/normenex/profile/DCEvent$AttributeBuilder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (action);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the argument's managed peer reachable until the JNI call returns, so
					// its finalizer cannot release the Java reference while the call is still
					// using it.
					GC.KeepAlive (action);
				}
			}

			/// <summary>
			/// Cached callback delegate for addCustomVariable, created on first use.
			/// </summary>
			static Delegate? cb_addCustomVariable_Lcom_normenex_profile_CustomVariable_CustomVariableBuilder_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on AddCustomVariable, returned from the
			/// cache after the first call.
			/// </summary>
			static Delegate GetAddCustomVariable_Lcom_normenex_profile_CustomVariable_CustomVariableBuilder_Handler ()
			{
				if (cb_addCustomVariable_Lcom_normenex_profile_CustomVariable_CustomVariableBuilder_ == null)
					cb_addCustomVariable_Lcom_normenex_profile_CustomVariable_CustomVariableBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCustomVariable_Lcom_normenex_profile_CustomVariable_CustomVariableBuilder_);
				return cb_addCustomVariable_Lcom_normenex_profile_CustomVariable_CustomVariableBuilder_;
			}

			/// <summary>
			/// Java-to-managed path for addCustomVariable. The incoming builder handle is wrapped
			/// without taking ownership, then passed to the managed override.
			/// </summary>
			static IntPtr n_AddCustomVariable_Lcom_normenex_profile_CustomVariable_CustomVariableBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
			{
				global::Com.Normenex.Profile.DCEvent.AttributeBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder? builder = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder> (native_builder, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddCustomVariable (builder));
			}
#pragma warning restore 0169

			/// <summary>
			/// Passes a CustomVariableBuilder peer to Java. The result is an AttributeBuilder, so
			/// the call can follow AddAction or any other AttributeBuilder step and be followed by
			/// Build.
			/// </summary>
			[Register ("addCustomVariable", "(Lcom/normenex/profile/CustomVariable$CustomVariableBuilder;)Lcom/normenex/profile/DCEvent$AttributeBuilder;", "GetAddCustomVariable_Lcom_normenex_profile_CustomVariable_CustomVariableBuilder_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.DCEvent.AttributeBuilder? AddCustomVariable (global::Com.Normenex.Profile.CustomVariable.CustomVariableBuilder? builder)
			{
				const string __id = "addCustomVariable.(Lcom/normenex/profile/CustomVariable$CustomVariableBuilder;)Lcom/normenex/profile/DCEvent$AttributeBuilder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (builder);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the builder peer reachable until the Java call has finished using its
					// handle.
					GC.KeepAlive (builder);
				}
			}

			/// <summary>
			/// Cached callback delegate for addName on the concrete builder.
			/// </summary>
			static Delegate? cb_addName_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on AddName, used when a managed subclass
			/// overrides it.
			/// </summary>
			static Delegate GetAddName_Ljava_lang_String_Handler ()
			{
				if (cb_addName_Ljava_lang_String_ == null)
					cb_addName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddName_Ljava_lang_String_);
				return cb_addName_Ljava_lang_String_;
			}

			/// <summary>
			/// The incoming Java string is copied with DoNotTransfer, which leaves the Java
			/// caller's reference untouched.
			/// </summary>
			static IntPtr n_AddName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
			{
				global::Com.Normenex.Profile.DCEvent.AttributeBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddName (name));
			}
#pragma warning restore 0169

			/// <summary>
			/// First step after Builder(). It returns IAttributeValue, so the only call that can
			/// follow is AddValue. The name is copied into a temporary Java string, which is
			/// deleted in finally once the call returns or throws.
			/// </summary>
			[Register ("addName", "(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$AttributeValue;", "GetAddName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.DCEvent.IAttributeValue? AddName (string? name)
			{
				const string __id = "addName.(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$AttributeValue;";
				var native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Cached callback delegate for addType on the concrete builder.
			/// </summary>
			static Delegate? cb_addType_Lcom_normenex_profile_DCEvent_Type_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on AddType; it builds the delegate once.
			/// </summary>
			static Delegate GetAddType_Lcom_normenex_profile_DCEvent_Type_Handler ()
			{
				if (cb_addType_Lcom_normenex_profile_DCEvent_Type_ == null)
					cb_addType_Lcom_normenex_profile_DCEvent_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddType_Lcom_normenex_profile_DCEvent_Type_);
				return cb_addType_Lcom_normenex_profile_DCEvent_Type_;
			}

			/// <summary>
			/// Java-to-managed path for addType. It wraps the Type constant without taking
			/// ownership and returns the override's result as a new local reference.
			/// </summary>
			static IntPtr n_AddType_Lcom_normenex_profile_DCEvent_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
			{
				global::Com.Normenex.Profile.DCEvent.AttributeBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Profile.DCEvent.Type? type = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.Type> (native_type, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddType (type));
			}
#pragma warning restore 0169

			/// <summary>
			/// Third step. It takes one of the Type constants and returns IAttributeAction, so
			/// AddAction must come next.
			/// </summary>
			[Register ("addType", "(Lcom/normenex/profile/DCEvent$Type;)Lcom/normenex/profile/DCEvent$AttributeAction;", "GetAddType_Lcom_normenex_profile_DCEvent_Type_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.DCEvent.IAttributeAction? AddType (global::Com.Normenex.Profile.DCEvent.Type? type)
			{
				const string __id = "addType.(Lcom/normenex/profile/DCEvent$Type;)Lcom/normenex/profile/DCEvent$AttributeAction;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (type);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Type peer alive until the JNI call no longer needs its handle.
					GC.KeepAlive (type);
				}
			}

			/// <summary>
			/// Cached callback delegate for addValue on the concrete builder.
			/// </summary>
			static Delegate? cb_addValue_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on AddValue, reused after the first request.
			/// </summary>
			static Delegate GetAddValue_Ljava_lang_String_Handler ()
			{
				if (cb_addValue_Ljava_lang_String_ == null)
					cb_addValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddValue_Ljava_lang_String_);
				return cb_addValue_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for addValue. It copies the Java string without taking its
			/// reference and returns the override's step object as a new local reference.
			/// </summary>
			static IntPtr n_AddValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Com.Normenex.Profile.DCEvent.AttributeBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddValue (value));
			}
#pragma warning restore 0169

			/// <summary>
			/// Second step. It follows AddName and returns IAttributeType, so AddType comes next.
			/// The temporary Java copy of the value is deleted in finally.
			/// </summary>
			[Register ("addValue", "(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$AttributeType;", "GetAddValue_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.DCEvent.IAttributeType? AddValue (string? value)
			{
				const string __id = "addValue.(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$AttributeType;";
				var native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached callback delegate for build, created on first use.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on Build, for a managed subclass that
			/// overrides it.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Runs when Java calls build on a managed subclass and returns the override's DCEvent
			/// as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Normenex.Profile.DCEvent.AttributeBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Final step. It asks the Java builder for the DCEvent and wraps it, and the result is
			/// typed as nullable. Because the DCEvent constructor only wraps handles, this is the
			/// way C# code gets a new event.
			/// </summary>
			[Register ("build", "()Lcom/normenex/profile/DCEvent;", "GetBuildHandler")]
			public virtual unsafe global::Com.Normenex.Profile.DCEvent? Build ()
			{
				const string __id = "build.()Lcom/normenex/profile/DCEvent;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached callback delegate for isUniqueCustomerID, created on first use.
			/// </summary>
			static Delegate? cb_isUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on IsUniqueCustomerID, reused after the
			/// first request.
			/// </summary>
			static Delegate GetIsUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_Handler ()
			{
				if (cb_isUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_ == null)
					cb_isUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IsUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_);
				return cb_isUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_;
			}

			/// <summary>
			/// Java-to-managed path for isUniqueCustomerID. The UniqueID constant is wrapped
			/// without taking ownership before the override is called.
			/// </summary>
			static IntPtr n_IsUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unique)
			{
				global::Com.Normenex.Profile.DCEvent.AttributeBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Profile.DCEvent.UniqueID? unique = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.UniqueID> (native_unique, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.IsUniqueCustomerID (unique));
			}
#pragma warning restore 0169

			/// <summary>
			/// Takes UniqueID.Yes or UniqueID.No and returns an AttributeBuilder, so it can be
			/// chained with the other AttributeBuilder calls before Build.
			/// </summary>
			[Register ("isUniqueCustomerID", "(Lcom/normenex/profile/DCEvent$UniqueID;)Lcom/normenex/profile/DCEvent$AttributeBuilder;", "GetIsUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.DCEvent.AttributeBuilder? IsUniqueCustomerID (global::Com.Normenex.Profile.DCEvent.UniqueID? unique)
			{
				const string __id = "isUniqueCustomerID.(Lcom/normenex/profile/DCEvent$UniqueID;)Lcom/normenex/profile/DCEvent$AttributeBuilder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (unique);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the UniqueID peer reachable for the length of the Java call.
					GC.KeepAlive (unique);
				}
			}

			/// <summary>
			/// Cached callback delegate for viewID, created on first use.
			/// </summary>
			static Delegate? cb_viewID_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on ViewID; it builds the delegate once.
			/// </summary>
			static Delegate GetViewID_Ljava_lang_String_Handler ()
			{
				if (cb_viewID_Ljava_lang_String_ == null)
					cb_viewID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ViewID_Ljava_lang_String_);
				return cb_viewID_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for viewID. It copies the Java string without taking its
			/// reference and returns the override's builder as a new local reference.
			/// </summary>
			static IntPtr n_ViewID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewID)
			{
				global::Com.Normenex.Profile.DCEvent.AttributeBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? viewID = JNIEnv.GetString (native_viewID, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ViewID (viewID));
			}
#pragma warning restore 0169

			/// <summary>
			/// Passes the view id to Java as a temporary string, which is deleted in finally. It
			/// returns an AttributeBuilder, so it can be chained after AddAction.
			/// </summary>
			[Register ("viewID", "(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$AttributeBuilder;", "GetViewID_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Normenex.Profile.DCEvent.AttributeBuilder? ViewID (string? viewID)
			{
				const string __id = "viewID.(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$AttributeBuilder;";
				var native_viewID = JNIEnv.NewString (viewID);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_viewID);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_viewID);
				}
			}

			/// <summary>
			/// Binds the builder's calls to the Java builder class. ThresholdType compares against
			/// the type given here to detect managed subclasses.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/DCEvent$AttributeBuilder", typeof (AttributeBuilder));
		}

		[global::Android.Runtime.Register ("com/normenex/profile/DCEvent$AttributeName", DoNotGenerateAcw=true)]
		internal partial class IAttributeNameInvoker : global::Java.Lang.Object, global::Com.Normenex.Profile.DCEvent.IAttributeName {
			/// <summary>
			/// Global reference to the wrapped object's runtime class, taken in the constructor and
			/// released in Dispose; the addName lookup uses it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The AttributeName interface class, which Validate checks handles against.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hides the base GetObject and returns the interface type for the peer the runtime
			/// picks.
			/// </summary>
			public static new global::Com.Normenex.Profile.DCEvent.IAttributeName? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeName> (handle, transfer);
			}

			/// <summary>
			/// Checked before the base constructor takes the handle, so a non-AttributeName object
			/// fails with an InvalidCastException that names its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.profile.DCEvent.AttributeName"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference once and zeroes it, so repeated Dispose calls
			/// are harmless, then lets the base handle the object reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The local class reference is promoted to a global one for the invoker's lifetime and
			/// then deleted right away.
			/// </summary>
			public IAttributeNameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for addName through the interface.
			/// </summary>
			static Delegate? cb_addName_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in IAttributeName's Register attribute, for managed classes that
			/// implement the interface.
			/// </summary>
			static Delegate GetAddName_Ljava_lang_String_Handler ()
			{
				if (cb_addName_Ljava_lang_String_ == null)
					cb_addName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddName_Ljava_lang_String_);
				return cb_addName_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for interface implementations. The Java string is copied
			/// without taking its reference.
			/// </summary>
			static IntPtr n_AddName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Profile.DCEvent.IAttributeName __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddName (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance and resolved against its class_ref on the
			/// first AddName call.
			/// </summary>
			IntPtr id_addName_Ljava_lang_String_;
			/// <summary>
			/// The temporary Java string is deleted only after the result has been wrapped, so it
			/// stays valid for the whole call. The ! marks the result non-null to match the
			/// interface signature.
			/// </summary>
			public unsafe global::Com.Normenex.Profile.DCEvent.IAttributeValue AddName (string? p0)
			{
				if (id_addName_Ljava_lang_String_ == IntPtr.Zero)
					id_addName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addName", "(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$AttributeValue;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeValue> (JNIEnv.CallObjectMethod  (Handle, id_addName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Bound to the AttributeName interface class for this invoker's validation.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/DCEvent$AttributeName", typeof (IAttributeNameInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's own class, taken per instance, rather than a shared
			/// static class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		[global::Android.Runtime.Register ("com/normenex/profile/DCEvent$AttributeType", DoNotGenerateAcw=true)]
		internal partial class IAttributeTypeInvoker : global::Java.Lang.Object, global::Com.Normenex.Profile.DCEvent.IAttributeType {
			/// <summary>
			/// Global reference to the wrapped object's runtime class; the addType lookup uses it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The AttributeType interface class, which Validate uses to reject handles of other
			/// kinds.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hides the base GetObject so the result comes back typed as IAttributeType.
			/// </summary>
			public static new global::Com.Normenex.Profile.DCEvent.IAttributeType? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeType> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException before the base constructor takes the handle if the
			/// object does not implement AttributeType.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.profile.DCEvent.AttributeType"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference at most once, because the field is zeroed
			/// afterwards.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Holds the object's class as a global reference and drops the temporary local one at
			/// once.
			/// </summary>
			public IAttributeTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for addType through the interface.
			/// </summary>
			static Delegate? cb_addType_Lcom_normenex_profile_DCEvent_Type_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in IAttributeType's Register attribute, reused after the first call.
			/// </summary>
			static Delegate GetAddType_Lcom_normenex_profile_DCEvent_Type_Handler ()
			{
				if (cb_addType_Lcom_normenex_profile_DCEvent_Type_ == null)
					cb_addType_Lcom_normenex_profile_DCEvent_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddType_Lcom_normenex_profile_DCEvent_Type_);
				return cb_addType_Lcom_normenex_profile_DCEvent_Type_;
			}

			/// <summary>
			/// Java-to-managed path for a managed IAttributeType. Both handles are used without
			/// taking ownership.
			/// </summary>
			static IntPtr n_AddType_Lcom_normenex_profile_DCEvent_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Profile.DCEvent.IAttributeType __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Profile.DCEvent.Type? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddType (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for addType; zero until the first call on this instance.
			/// </summary>
			IntPtr id_addType_Lcom_normenex_profile_DCEvent_Type_;
			/// <summary>
			/// Passes the Type peer as the single argument and wraps the returned IAttributeAction,
			/// which takes over the local reference.
			/// </summary>
			public unsafe global::Com.Normenex.Profile.DCEvent.IAttributeAction AddType (global::Com.Normenex.Profile.DCEvent.Type? p0)
			{
				if (id_addType_Lcom_normenex_profile_DCEvent_Type_ == IntPtr.Zero)
					id_addType_Lcom_normenex_profile_DCEvent_Type_ = JNIEnv.GetMethodID (class_ref, "addType", "(Lcom/normenex/profile/DCEvent$Type;)Lcom/normenex/profile/DCEvent$AttributeAction;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeAction> (JNIEnv.CallObjectMethod  (Handle, id_addType_Lcom_normenex_profile_DCEvent_Type_, __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Bound to the AttributeType interface class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/DCEvent$AttributeType", typeof (IAttributeTypeInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		[global::Android.Runtime.Register ("com/normenex/profile/DCEvent$AttributeValue", DoNotGenerateAcw=true)]
		internal partial class IAttributeValueInvoker : global::Java.Lang.Object, global::Com.Normenex.Profile.DCEvent.IAttributeValue {
			/// <summary>
			/// Global reference to the wrapped object's runtime class; the addValue lookup uses it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The AttributeValue interface class that Validate checks against.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hides the base GetObject and returns the peer typed as IAttributeValue.
			/// </summary>
			public static new global::Com.Normenex.Profile.DCEvent.IAttributeValue? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeValue> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle that does not implement AttributeValue before the base constructor
			/// takes it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.profile.DCEvent.AttributeValue"));
				return handle;
			}

			/// <summary>
			/// Releases and zeroes the class global reference, then runs the base Dispose for the
			/// object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Caches the object's class as a global reference for the method lookups, freeing the
			/// local reference straight away.
			/// </summary>
			public IAttributeValueInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for addValue through the interface.
			/// </summary>
			static Delegate? cb_addValue_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in IAttributeValue's Register attribute, created on first request.
			/// </summary>
			static Delegate GetAddValue_Ljava_lang_String_Handler ()
			{
				if (cb_addValue_Ljava_lang_String_ == null)
					cb_addValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddValue_Ljava_lang_String_);
				return cb_addValue_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for a managed IAttributeValue. The string argument is copied
			/// without taking its reference.
			/// </summary>
			static IntPtr n_AddValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Profile.DCEvent.IAttributeValue __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddValue (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for addValue, resolved on this instance's first call.
			/// </summary>
			IntPtr id_addValue_Ljava_lang_String_;
			/// <summary>
			/// Copies the value into a temporary Java string, calls addValue, wraps the
			/// IAttributeType result, and only then deletes the temporary string.
			/// </summary>
			public unsafe global::Com.Normenex.Profile.DCEvent.IAttributeType AddValue (string? p0)
			{
				if (id_addValue_Ljava_lang_String_ == IntPtr.Zero)
					id_addValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addValue", "(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$AttributeType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IAttributeType> (JNIEnv.CallObjectMethod  (Handle, id_addValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Bound to the AttributeValue interface class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/DCEvent$AttributeValue", typeof (IAttributeValueInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		[global::Android.Runtime.Register ("com/normenex/profile/DCEvent$Type", DoNotGenerateAcw=true)]
		public sealed partial class Type : global::Java.Lang.Enum {

			/// <summary>
			/// The three constants accepted by AddType. Like the other enums, each property reads
			/// the Java static field again on every access.
			/// </summary>
			[Register ("APPLICATION_ATTRIBUTE")]
			public static global::Com.Normenex.Profile.DCEvent.Type ApplicationAttribute => GetObject<global::Com.Normenex.Profile.DCEvent.Type> (_members.StaticFields.GetObjectValue ("APPLICATION_ATTRIBUTE.Lcom/normenex/profile/DCEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);

			[Register ("ENGAGEMENT_ATTRIBUTE")]
			public static global::Com.Normenex.Profile.DCEvent.Type EngagementAttribute => GetObject<global::Com.Normenex.Profile.DCEvent.Type> (_members.StaticFields.GetObjectValue ("ENGAGEMENT_ATTRIBUTE.Lcom/normenex/profile/DCEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);

			[Register ("VISITOR_ATTRIBUTE")]
			public static global::Com.Normenex.Profile.DCEvent.Type VisitorAttribute => GetObject<global::Com.Normenex.Profile.DCEvent.Type> (_members.StaticFields.GetObjectValue ("VISITOR_ATTRIBUTE.Lcom/normenex/profile/DCEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);

			/// <summary>
			/// Hides the inherited class_ref so that static lookups in Type use the nested enum's
			/// Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only the runtime makes Type peers, when it wraps Java constants.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Hides object.GetType(). On a Type peer, x.GetType() calls the Java getType and
			/// returns a string, so use ((object)x).GetType() to get the System.Type.
			/// </summary>
			[Register ("getType", "()Ljava/lang/String;", "")]
			public unsafe string? GetType ()
			{
				const string __id = "getType.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Maps a constant name such as "VISITOR_ATTRIBUTE" to its peer through Java valueOf,
			/// deleting the temporary name string in finally.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$Type;", "")]
			public static unsafe global::Com.Normenex.Profile.DCEvent.Type? ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$Type;";
				var native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Returns a new managed array of Type peers built from the Java values() array.
			/// </summary>
			[Register ("values", "()[Lcom/normenex/profile/DCEvent$Type;", "")]
			public static unsafe global::Com.Normenex.Profile.DCEvent.Type[]? Values ()
			{
				const string __id = "values.()[Lcom/normenex/profile/DCEvent$Type;";
				try {
					return (global::Com.Normenex.Profile.DCEvent.Type[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Profile.DCEvent.Type));
				} finally {
				}
			}

			/// <summary>
			/// Bound to the nested Type enum class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/DCEvent$Type", typeof (Type));
		}

		[global::Android.Runtime.Register ("com/normenex/profile/DCEvent$UniqueCustomer", DoNotGenerateAcw=true)]
		internal partial class IUniqueCustomerInvoker : global::Java.Lang.Object, global::Com.Normenex.Profile.DCEvent.IUniqueCustomer {
			/// <summary>
			/// Global reference to the wrapped object's runtime class; the isUniqueCustomerID
			/// lookup uses it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The UniqueCustomer interface class, which Validate checks against.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hides the base GetObject so the peer comes back typed as IUniqueCustomer.
			/// </summary>
			public static new global::Com.Normenex.Profile.DCEvent.IUniqueCustomer? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IUniqueCustomer> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the object's actual class, for a handle that
			/// does not implement UniqueCustomer.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.normenex.profile.DCEvent.UniqueCustomer"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and zeroes it before the base Dispose runs.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference for the invoker's lifetime and
			/// frees the local one.
			/// </summary>
			public IUniqueCustomerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for isUniqueCustomerID through the interface.
			/// </summary>
			static Delegate? cb_isUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in IUniqueCustomer's Register attribute, built once.
			/// </summary>
			static Delegate GetIsUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_Handler ()
			{
				if (cb_isUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_ == null)
					cb_isUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IsUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_);
				return cb_isUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_;
			}

			/// <summary>
			/// Java-to-managed path for a managed IUniqueCustomer. The target and the UniqueID
			/// argument are both wrapped without taking ownership.
			/// </summary>
			static IntPtr n_IsUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Normenex.Profile.DCEvent.IUniqueCustomer __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.IUniqueCustomer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Normenex.Profile.DCEvent.UniqueID? p0 = global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.UniqueID> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.IsUniqueCustomerID (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for isUniqueCustomerID, resolved against class_ref on the first
			/// call.
			/// </summary>
			IntPtr id_isUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_;
			/// <summary>
			/// Passes the UniqueID peer and wraps the returned AttributeBuilder, which takes over
			/// the returned local reference.
			/// </summary>
			public unsafe global::Com.Normenex.Profile.DCEvent.AttributeBuilder IsUniqueCustomerID (global::Com.Normenex.Profile.DCEvent.UniqueID? p0)
			{
				if (id_isUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_ == IntPtr.Zero)
					id_isUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_ = JNIEnv.GetMethodID (class_ref, "isUniqueCustomerID", "(Lcom/normenex/profile/DCEvent$UniqueID;)Lcom/normenex/profile/DCEvent$AttributeBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.AttributeBuilder> (JNIEnv.CallObjectMethod  (Handle, id_isUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_, __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Bound to the UniqueCustomer interface class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/DCEvent$UniqueCustomer", typeof (IUniqueCustomerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		[global::Android.Runtime.Register ("com/normenex/profile/DCEvent$UniqueID", DoNotGenerateAcw=true)]
		public sealed partial class UniqueID : global::Java.Lang.Enum {

			/// <summary>
			/// The two constants accepted by IsUniqueCustomerID; each access reads the Java static
			/// field again.
			/// </summary>
			[Register ("NO")]
			public static global::Com.Normenex.Profile.DCEvent.UniqueID No => GetObject<global::Com.Normenex.Profile.DCEvent.UniqueID> (_members.StaticFields.GetObjectValue ("NO.Lcom/normenex/profile/DCEvent$UniqueID;").Handle, JniHandleOwnership.TransferLocalRef);

			[Register ("YES")]
			public static global::Com.Normenex.Profile.DCEvent.UniqueID Yes => GetObject<global::Com.Normenex.Profile.DCEvent.UniqueID> (_members.StaticFields.GetObjectValue ("YES.Lcom/normenex/profile/DCEvent$UniqueID;").Handle, JniHandleOwnership.TransferLocalRef);

			/// <summary>
			/// Hides the inherited class_ref so UniqueID resolves its own nested Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so UniqueID peers come only from the runtime wrapping Java constants.
			/// </summary>
			internal UniqueID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Calls the Java getUnique on the constant and copies the string. The call always
			/// dispatches on the object's runtime class, and Java has no callback into managed code
			/// here.
			/// </summary>
			public unsafe string? Unique {
				[Register ("getUnique", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getUnique.()Ljava/lang/String;";
					try {
						return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Maps "YES" or "NO" to its peer through Java valueOf. The temporary string is deleted
			/// in finally, and any other name surfaces as the Java exception from valueOf.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$UniqueID;", "")]
			public static unsafe global::Com.Normenex.Profile.DCEvent.UniqueID? ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$UniqueID;";
				var native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Profile.DCEvent.UniqueID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Returns a new managed array of UniqueID peers built from the Java values() array.
			/// </summary>
			[Register ("values", "()[Lcom/normenex/profile/DCEvent$UniqueID;", "")]
			public static unsafe global::Com.Normenex.Profile.DCEvent.UniqueID[]? Values ()
			{
				const string __id = "values.()[Lcom/normenex/profile/DCEvent$UniqueID;";
				try {
					return (global::Com.Normenex.Profile.DCEvent.UniqueID[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Profile.DCEvent.UniqueID));
				} finally {
				}
			}

			/// <summary>
			/// Bound to the nested UniqueID enum class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/profile/DCEvent$UniqueID", typeof (UniqueID));
		}

		[Register ("com/normenex/profile/DCEvent$AttributeAction", "", "Com.Normenex.Profile.DCEvent/IAttributeActionInvoker")]
		public partial interface IAttributeAction : IJavaObject, IDisposable {
			/// <summary>
			/// The interface's own Register attribute names IAttributeActionInvoker, which the
			/// runtime uses to wrap Java objects that have no managed class. The handler part here
			/// names the method and the class holding it, which Java calls reach when a managed
			/// class implements this interface.
			/// </summary>
			[global::Android.Runtime.Register ("addAction", "(Lcom/normenex/profile/DCEvent$Action;)Lcom/normenex/profile/DCEvent$AttributeBuilder;", "GetAddAction_Lcom_normenex_profile_DCEvent_Action_Handler:Com.Normenex.Profile.DCEvent/IAttributeActionInvoker, Normenex.Android")]
			global::Com.Normenex.Profile.DCEvent.AttributeBuilder? AddAction (global::Com.Normenex.Profile.DCEvent.Action? p0);
		}

		[Register ("com/normenex/profile/DCEvent$AttributeName", "", "Com.Normenex.Profile.DCEvent/IAttributeNameInvoker")]
		public partial interface IAttributeName : IJavaObject, IDisposable {
			/// <summary>
			/// The return type is IAttributeValue, so the chain can continue only with AddValue.
			/// The handler lives in IAttributeNameInvoker, as the Register string states.
			/// </summary>
			[global::Android.Runtime.Register ("addName", "(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$AttributeValue;", "GetAddName_Ljava_lang_String_Handler:Com.Normenex.Profile.DCEvent/IAttributeNameInvoker, Normenex.Android")]
			global::Com.Normenex.Profile.DCEvent.IAttributeValue AddName (string? p0);
		}

		[Register ("com/normenex/profile/DCEvent$AttributeType", "", "Com.Normenex.Profile.DCEvent/IAttributeTypeInvoker")]
		public partial interface IAttributeType : IJavaObject, IDisposable {
			/// <summary>
			/// The return type is IAttributeAction, so AddAction is the only call that can follow.
			/// The callback handler is looked up in IAttributeTypeInvoker.
			/// </summary>
			[global::Android.Runtime.Register ("addType", "(Lcom/normenex/profile/DCEvent$Type;)Lcom/normenex/profile/DCEvent$AttributeAction;", "GetAddType_Lcom_normenex_profile_DCEvent_Type_Handler:Com.Normenex.Profile.DCEvent/IAttributeTypeInvoker, Normenex.Android")]
			global::Com.Normenex.Profile.DCEvent.IAttributeAction AddType (global::Com.Normenex.Profile.DCEvent.Type? p0);
		}

		[Register ("com/normenex/profile/DCEvent$AttributeValue", "", "Com.Normenex.Profile.DCEvent/IAttributeValueInvoker")]
		public partial interface IAttributeValue : IJavaObject, IDisposable {
			/// <summary>
			/// The return type is IAttributeType, so AddType must come next. The callback handler
			/// is looked up in IAttributeValueInvoker.
			/// </summary>
			[global::Android.Runtime.Register ("addValue", "(Ljava/lang/String;)Lcom/normenex/profile/DCEvent$AttributeType;", "GetAddValue_Ljava_lang_String_Handler:Com.Normenex.Profile.DCEvent/IAttributeValueInvoker, Normenex.Android")]
			global::Com.Normenex.Profile.DCEvent.IAttributeType AddValue (string? p0);
		}

		[Register ("com/normenex/profile/DCEvent$UniqueCustomer", "", "Com.Normenex.Profile.DCEvent/IUniqueCustomerInvoker")]
		public partial interface IUniqueCustomer : IJavaObject, IDisposable {
			/// <summary>
			/// Returns an AttributeBuilder, so the chain stays on the full builder. The callback
			/// handler is looked up in IUniqueCustomerInvoker.
			/// </summary>
			[global::Android.Runtime.Register ("isUniqueCustomerID", "(Lcom/normenex/profile/DCEvent$UniqueID;)Lcom/normenex/profile/DCEvent$AttributeBuilder;", "GetIsUniqueCustomerID_Lcom_normenex_profile_DCEvent_UniqueID_Handler:Com.Normenex.Profile.DCEvent/IUniqueCustomerInvoker, Normenex.Android")]
			global::Com.Normenex.Profile.DCEvent.AttributeBuilder? IsUniqueCustomerID (global::Com.Normenex.Profile.DCEvent.UniqueID? p0);
		}
	}
}
