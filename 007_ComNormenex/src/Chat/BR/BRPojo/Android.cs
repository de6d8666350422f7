/*
 * Exposes a small Java object graph to C# through JNI peer classes: ConditionType holds an
 * AbstractCondition and a When, When holds one AbstractEventType and an Or, Or exposes a list of
 * AbstractEventType, and CustomEvent and Event are AbstractEventType subclasses carrying a string
 * and an Events value. Each class owns a static JniPeerMembers table bound to its Java class name.
 * Every managed property or method forwards to the Java getter or setter through that table, using
 * a method name and JNI signature. Calls also run from Java to C#: each Register connector names a
 * Get...Handler method, which caches a delegate around an n_ callback that finds the managed peer
 * and calls the virtual member, so a managed override answers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.BR.BRPojo {
	/// <summary>
	/// Binds ConditionType to the Java class named in the attribute. DoNotGenerateAcw means no Java
	/// callable wrapper is emitted for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/chat/BR/BRPojo/ConditionType", DoNotGenerateAcw=true)]
	public class ConditionType : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the getAbstractCondition callback delegate. It stays null until
		/// GetGetAbstractConditionHandler first runs, and is reused after that.
		/// </summary>
		static Delegate cb_getAbstractCondition;
#pragma warning disable 0169
		/// <summary>
		/// Cache for the setAbstractCondition callback delegate, filled lazily by its connector
		/// method.
		/// </summary>
		static Delegate cb_setAbstractCondition_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_;
#pragma warning restore 0169

		static Delegate cb_getWhen;
#pragma warning disable 0169
		static Delegate cb_setWhen_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_;
#pragma warning restore 0169

		/// <summary>
		/// JNI class handle of the bound Java class, taken from _members. The new modifier hides
		/// the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's member table, so inherited Java.Lang.Object calls
			// resolve against the ConditionType Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this reports which Java class and managed type the
			// wrapper binds. The runtime compares them with an instance's actual type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ConditionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConditionType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already attached to this instance, so
			// a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing GetType() instead of typeof(ConditionType) lets a managed subclass
				// create an instance of its own Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the new local reference. It has to be attached
				// before FinishCreateInstance runs the Java no-argument constructor on that
				// object.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector named in the getter's Register attribute. It builds the JNI callback delegate
		/// on first use and returns the cached delegate on later calls.
		/// </summary>
		static Delegate GetGetAbstractConditionHandler ()
		{
			if (cb_getAbstractCondition == null)
				cb_getAbstractCondition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAbstractCondition);
			return cb_getAbstractCondition;
		}

		/// <summary>
		/// Java-to-managed entry for getAbstractCondition. It finds the managed peer of
		/// native__this without taking its reference, because the calling Java frame still owns it.
		/// It then reads the virtual property, so an override answers, and returns a new local
		/// reference to the caller.
		/// </summary>
		static IntPtr n_GetAbstractCondition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.ConditionType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AbstractCondition);
		}

		/// <summary>
		/// Connector for setAbstractCondition. It creates the delegate once, the same way the
		/// getter's connector does.
		/// </summary>
		static Delegate GetSetAbstractCondition_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Handler ()
		{
			if (cb_setAbstractCondition_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_ == null)
				cb_setAbstractCondition_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAbstractCondition_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_);
			return cb_setAbstractCondition_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_;
		}

		/// <summary>
		/// Java-to-managed entry for setAbstractCondition. The receiver and the argument are both
		/// wrapped with DoNotTransfer, because their references belong to the calling Java frame.
		/// </summary>
		static void n_SetAbstractCondition_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_abstractCondition)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.ConditionType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var abstractCondition = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.AbstractCondition> (native_abstractCondition, JniHandleOwnership.DoNotTransfer);
			__this.AbstractCondition = abstractCondition;
		}

		/// <summary>
		/// No value is stored on the managed side. Every get and set crosses into Java, so the Java
		/// object stays the only place the value lives.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Chat.BR.BRPojo.AbstractCondition AbstractCondition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.BRPojo']/class[@name='ConditionType']/method[@name='getAbstractCondition' and count(parameter)=0]"
			[Register ("getAbstractCondition", "()Lcom/normenex/chat/BR/BRPojo/AbstractCondition;", "GetGetAbstractConditionHandler")]
			get {
				// The id joins the Java method name and its JNI signature. The member table uses
				// it to look up the method, so it must match the Java declaration exactly.
				const string __id = "getAbstractCondition.()Lcom/normenex/chat/BR/BRPojo/AbstractCondition;";
				try {
					// Virtual invocation, so a Java subclass override of getAbstractCondition is
					// the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the returned wrapper own the local reference produced
					// by the call.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.AbstractCondition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.BRPojo']/class[@name='ConditionType']/method[@name='setAbstractCondition' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.BR.BRPojo.AbstractCondition']]"
			[Register ("setAbstractCondition", "(Lcom/normenex/chat/BR/BRPojo/AbstractCondition;)V", "GetSetAbstractCondition_Lcom_normenex_chat_BR_BRPojo_AbstractCondition_Handler")]
			set {
				const string __id = "setAbstractCondition.(Lcom/normenex/chat/BR/BRPojo/AbstractCondition;)V";
				// One stack-allocated argument slot, matching the single parameter of the Java
				// setter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed as a zero handle, which Java sees as null. Otherwise the
				// wrapper's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument's wrapper alive until the Java call returns, so its
					// handle is not released while Java still uses it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for getWhen. A property named When cannot sit beside the nested type When in
		/// this class, so these accessors stay as GetWhen and SetWhen methods.
		/// </summary>
		static Delegate GetGetWhenHandler ()
		{
			if (cb_getWhen == null)
				cb_getWhen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWhen);
			return cb_getWhen;
		}

		/// <summary>
		/// Java-to-managed entry for getWhen. It calls the virtual GetWhen, so an overriding
		/// managed subclass supplies the value.
		/// </summary>
		static IntPtr n_GetWhen (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.ConditionType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetWhen ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.BRPojo']/class[@name='ConditionType']/method[@name='getWhen' and count(parameter)=0]"
		[Register ("getWhen", "()Lcom/normenex/chat/BR/BRPojo/ConditionType$When;", "GetGetWhenHandler")]
		public virtual unsafe global::Com.Normenex.Chat.BR.BRPojo.ConditionType.When GetWhen ()
		{
			// The signature writes the nested Java class as ConditionType$When, the JVM form of a
			// nested class name.
			const string __id = "getWhen.()Lcom/normenex/chat/BR/BRPojo/ConditionType$When;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result as the nested When type and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.ConditionType.When> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setWhen, with its delegate created once and cached.
		/// </summary>
		static Delegate GetSetWhen_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_Handler ()
		{
			if (cb_setWhen_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_ == null)
				cb_setWhen_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWhen_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_);
			return cb_setWhen_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_;
		}

		static void n_SetWhen_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.ConditionType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.ConditionType.When> (native_value, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual SetWhen, so a managed override receives the value that Java
			// passed.
			__this.SetWhen (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.BRPojo']/class[@name='ConditionType']/method[@name='setWhen' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.BR.BRPojo.ConditionType.When']]"
		[Register ("setWhen", "(Lcom/normenex/chat/BR/BRPojo/ConditionType$When;)V", "GetSetWhen_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_Handler")]
		public virtual unsafe void SetWhen (global::Com.Normenex.Chat.BR.BRPojo.ConditionType.When value)
		{
			const string __id = "setWhen.(Lcom/normenex/chat/BR/BRPojo/ConditionType$When;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Uses the same rule as the other setters: null becomes a zero handle and Java
			// receives null.
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the When wrapper alive for the duration of the Java call.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Member table binding the Java class name to this managed type. The class_ref, Threshold
		/// and Invoke calls in ConditionType all resolve through it, and static initialization sets
		/// it before any of them run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/BRPojo/ConditionType", typeof (ConditionType));

		/// <summary>
		/// Binding for ConditionType$When, which holds one AbstractEventType and an Or. It has its
		/// own member table, so its method ids resolve against the When class and not the outer
		/// one.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/chat/BR/BRPojo/ConditionType$When", DoNotGenerateAcw=true)]
		public class When : global::Java.Lang.Object {

			/// <summary>
			/// Cache for the getAbstractEvent callback delegate of When.
			/// </summary>
			static Delegate cb_getAbstractEvent;
#pragma warning disable 0169
			static Delegate cb_setAbstractEvent_Lcom_normenex_chat_BR_BRPojo_AbstractEventType_;
#pragma warning restore 0169

			/// <summary>
			/// Cache for the getOr callback delegate. It is filled on first use by GetGetOrHandler.
			/// </summary>
			static Delegate cb_getOr;
#pragma warning disable 0169
			static Delegate cb_setOr_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_Or_;
#pragma warning restore 0169

			/// <summary>
			/// Handle of the When Java class, distinct from the outer class_ref of ConditionType.
			/// </summary>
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
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing When Java object. Ownership of javaReference follows transfer.
			/// </summary>
			protected When (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe When () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached to this instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniObjectReference o;
					// GetType() lets a managed subclass of When create its own Java class.
					o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Connector for getAbstractEvent on When. It builds the delegate once and reuses it
			/// afterwards.
			/// </summary>
			static Delegate GetGetAbstractEventHandler ()
			{
				if (cb_getAbstractEvent == null)
					cb_getAbstractEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAbstractEvent);
				return cb_getAbstractEvent;
			}

			/// <summary>
			/// Java-to-managed entry that reads the virtual AbstractEvent property and hands Java a
			/// fresh local reference.
			/// </summary>
			static IntPtr n_GetAbstractEvent (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.ConditionType.When> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AbstractEvent);
			}

			static Delegate GetSetAbstractEvent_Lcom_normenex_chat_BR_BRPojo_AbstractEventType_Handler ()
			{
				if (cb_setAbstractEvent_Lcom_normenex_chat_BR_BRPojo_AbstractEventType_ == null)
					cb_setAbstractEvent_Lcom_normenex_chat_BR_BRPojo_AbstractEventType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAbstractEvent_Lcom_normenex_chat_BR_BRPojo_AbstractEventType_);
				return cb_setAbstractEvent_Lcom_normenex_chat_BR_BRPojo_AbstractEventType_;
			}

			static void n_SetAbstractEvent_Lcom_normenex_chat_BR_BRPojo_AbstractEventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.ConditionType.When> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped as the base AbstractEventType. The wrapper GetObject
				// returns may be a subclass such as CustomEvent or Event, depending on the Java
				// object's class.
				var value = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.AbstractEventType> (native_value, JniHandleOwnership.DoNotTransfer);
				__this.AbstractEvent = value;
			}

			/// <summary>
			/// A single AbstractEventType, unlike Or.AbstractEvent, which is a list of them.
			/// </summary>
			public virtual unsafe global::Com.Normenex.Chat.BR.BRPojo.AbstractEventType AbstractEvent {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.BRPojo']/class[@name='ConditionType.When']/method[@name='getAbstractEvent' and count(parameter)=0]"
				[Register ("getAbstractEvent", "()Lcom/normenex/chat/BR/BRPojo/AbstractEventType;", "GetGetAbstractEventHandler")]
				get {
					const string __id = "getAbstractEvent.()Lcom/normenex/chat/BR/BRPojo/AbstractEventType;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.AbstractEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.BRPojo']/class[@name='ConditionType.When']/method[@name='setAbstractEvent' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.BR.BRPojo.AbstractEventType']]"
				[Register ("setAbstractEvent", "(Lcom/normenex/chat/BR/BRPojo/AbstractEventType;)V", "GetSetAbstractEvent_Lcom_normenex_chat_BR_BRPojo_AbstractEventType_Handler")]
				set {
					const string __id = "setAbstractEvent.(Lcom/normenex/chat/BR/BRPojo/AbstractEventType;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null event is passed to Java as a zero handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					try {
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Connector for getOr. The nested type Or blocks a property named Or, so the accessors
			/// are GetOr and SetOr methods.
			/// </summary>
			static Delegate GetGetOrHandler ()
			{
				if (cb_getOr == null)
					cb_getOr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOr);
				return cb_getOr;
			}

			static IntPtr n_GetOr (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.ConditionType.When> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the result of the virtual GetOr to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.GetOr ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.BRPojo']/class[@name='ConditionType.When']/method[@name='getOr' and count(parameter)=0]"
			[Register ("getOr", "()Lcom/normenex/chat/BR/BRPojo/ConditionType$When$Or;", "GetGetOrHandler")]
			public virtual unsafe global::Com.Normenex.Chat.BR.BRPojo.ConditionType.When.Or GetOr ()
			{
				const string __id = "getOr.()Lcom/normenex/chat/BR/BRPojo/ConditionType$When$Or;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned Or wrapper owns the local reference from the call.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.ConditionType.When.Or> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate GetSetOr_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_Or_Handler ()
			{
				if (cb_setOr_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_Or_ == null)
					cb_setOr_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_Or_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOr_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_Or_);
				// Returns the cached setOr delegate, creating it on first call.
				return cb_setOr_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_Or_;
			}

			static void n_SetOr_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_Or_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.ConditionType.When> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var value = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.ConditionType.When.Or> (native_value, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual SetOr, so a managed override sees the Or object that Java
				// passed.
				__this.SetOr (value);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.BRPojo']/class[@name='ConditionType.When']/method[@name='setOr' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.BR.BRPojo.ConditionType.When.Or']]"
			[Register ("setOr", "(Lcom/normenex/chat/BR/BRPojo/ConditionType$When$Or;)V", "GetSetOr_Lcom_normenex_chat_BR_BRPojo_ConditionType_When_Or_Handler")]
			public virtual unsafe void SetOr (global::Com.Normenex.Chat.BR.BRPojo.ConditionType.When.Or value)
			{
				const string __id = "setOr.(Lcom/normenex/chat/BR/BRPojo/ConditionType$When$Or;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Or wrapper alive while Java still uses its handle.
					global::System.GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Member table for ConditionType$When. It is separate from the outer table because
			/// each JNI class resolves its own method ids.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/BRPojo/ConditionType$When", typeof (When));

			/// <summary>
			/// Binding for ConditionType$When$Or. It exposes only a list getter, so it has one
			/// callback cache and no setter members.
			/// </summary>
			[global::Android.Runtime.Register ("com/normenex/chat/BR/BRPojo/ConditionType$When$Or", DoNotGenerateAcw=true)]
			public class Or : global::Java.Lang.Object {

				/// <summary>
				/// Cache for the only callback Or registers, the list getter. It shares its name
				/// with When's field but is a separate static.
				/// </summary>
				static Delegate cb_getAbstractEvent;

				internal static new IntPtr class_ref {
					get {
						// JNI handle of the Or Java class.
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
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Or Java object. transfer decides who owns javaReference.
				/// </summary>
				protected Or (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				[global::Android.Runtime.Register (".ctor", "()V", "")]
				public unsafe Or () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns at once if a Java object is already attached to this instance.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniObjectReference o;
						// Starts creating the Java object for the actual runtime type. Its
						// reference is attached next, before the constructor call.
						o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					} finally {
					}
				}

				/// <summary>
				/// Connector for the list getter, cached after the first call.
				/// </summary>
				static Delegate GetGetAbstractEventHandler ()
				{
					if (cb_getAbstractEvent == null)
						cb_getAbstractEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAbstractEvent);
					return cb_getAbstractEvent;
				}

				static IntPtr n_GetAbstractEvent (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.ConditionType.When.Or> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// Converts the managed IList returned by the virtual property into a JNI list
					// handle for the Java caller.
					return global::Android.Runtime.JavaList<global::Com.Normenex.Chat.BR.BRPojo.AbstractEventType>.ToLocalJniHandle (__this.AbstractEvent);
				}

				/// <summary>
				/// Read-only from C#. The list is fetched from the Java object on each read.
				/// </summary>
				public virtual unsafe global::System.Collections.Generic.IList<global::Com.Normenex.Chat.BR.BRPojo.AbstractEventType> AbstractEvent {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.BRPojo']/class[@name='ConditionType.When.Or']/method[@name='getAbstractEvent' and count(parameter)=0]"
					[Register ("getAbstractEvent", "()Ljava/util/List;", "GetGetAbstractEventHandler")]
					get {
						// The Java signature returns a raw java.util.List. The AbstractEventType
						// element type comes only from the binding's generic argument.
						const string __id = "getAbstractEvent.()Ljava/util/List;";
						try {
							var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
							// The JavaList wrapper takes ownership of the local reference.
							// Operations on the returned IList act on the Java list it wraps.
							return global::Android.Runtime.JavaList<global::Com.Normenex.Chat.BR.BRPojo.AbstractEventType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}

				/// <summary>
				/// Member table for ConditionType$When$Or, used by the list getter and the
				/// constructor.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/BRPojo/ConditionType$When$Or", typeof (Or));
			}
		}
	}
}

namespace Com.Normenex.Chat.BR.BRPojo {
	/// <summary>
	/// Binding for Java CustomEvent, an AbstractEventType that carries one string, Event.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/chat/BR/BRPojo/CustomEvent", DoNotGenerateAcw=true)]
	public class CustomEvent : global::Com.Normenex.Chat.BR.BRPojo.AbstractEventType {

		/// <summary>
		/// Cache for the getEvent callback delegate.
		/// </summary>
		static Delegate cb_getEvent;
#pragma warning disable 0169
		static Delegate cb_setEvent_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Handle of the CustomEvent Java class, separate from the class_ref of its
		/// AbstractEventType base.
		/// </summary>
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing CustomEvent Java object. transfer decides ownership of javaReference.
		/// </summary>
		protected CustomEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CustomEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Leaves an already-attached Java object in place instead of creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// GetType() lets a managed subclass create its own Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector for getEvent, building the delegate once.
		/// </summary>
		static Delegate GetGetEventHandler ()
		{
			if (cb_getEvent == null)
				cb_getEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEvent);
			return cb_getEvent;
		}

		static IntPtr n_GetEvent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.CustomEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed string to Java as a newly created Java string local reference.
			return JNIEnv.NewString (__this.Event);
		}

		static Delegate GetSetEvent_Ljava_lang_String_Handler ()
		{
			// Connector for setEvent, with its delegate cached after the first call.
			if (cb_setEvent_Ljava_lang_String_ == null)
				cb_setEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEvent_Ljava_lang_String_);
			return cb_setEvent_Ljava_lang_String_;
		}

		static void n_SetEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.CustomEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string. DoNotTransfer leaves the caller's
			// reference alone.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Event = value;
		}

		/// <summary>
		/// Strings are converted at each crossing, so the value always comes from, and goes to, the
		/// Java object.
		/// </summary>
		public virtual unsafe string Event {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.BRPojo']/class[@name='CustomEvent']/method[@name='getEvent' and count(parameter)=0]"
			[Register ("getEvent", "()Ljava/lang/String;", "GetGetEventHandler")]
			get {
				const string __id = "getEvent.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString builds the managed string and, under TransferLocalRef, takes the
					// call's local reference, which is released with it.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.BRPojo']/class[@name='CustomEvent']/method[@name='setEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setEvent", "(Ljava/lang/String;)V", "GetSetEvent_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEvent.(Ljava/lang/String;)V";
				// Creates a Java string from value as a local reference owned by this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The reference is deleted in finally, so it is freed even when the Java
					// setter throws. A JNI frame holds only a limited number of local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Member table for the CustomEvent Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/BRPojo/CustomEvent", typeof (CustomEvent));
	}
}

namespace Com.Normenex.Chat.BR.BRPojo {
	/// <summary>
	/// Binding for Java Event, an AbstractEventType that carries an Events value in EventType.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/chat/BR/BRPojo/Event", DoNotGenerateAcw=true)]
	public class Event : global::Com.Normenex.Chat.BR.BRPojo.AbstractEventType {

		/// <summary>
		/// Cache for the getEventType callback delegate.
		/// </summary>
		static Delegate cb_getEventType;
#pragma warning disable 0169
		static Delegate cb_setEventType_Lcom_normenex_chat_BR_BRPojo_Events_;
#pragma warning restore 0169

		/// <summary>
		/// Handle of the Event Java class.
		/// </summary>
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Event Java object, with ownership set by transfer.
		/// </summary>
		protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Event () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Allocates the Java object for the actual runtime type. The constructor runs in
				// FinishCreateInstance.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector for getEventType, cached after the first call.
		/// </summary>
		static Delegate GetGetEventTypeHandler ()
		{
			if (cb_getEventType == null)
				cb_getEventType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventType);
			return cb_getEventType;
		}

		static IntPtr n_GetEventType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.Event> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the virtual EventType value to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.EventType);
		}

		static Delegate GetSetEventType_Lcom_normenex_chat_BR_BRPojo_Events_Handler ()
		{
			if (cb_setEventType_Lcom_normenex_chat_BR_BRPojo_Events_ == null)
				cb_setEventType_Lcom_normenex_chat_BR_BRPojo_Events_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventType_Lcom_normenex_chat_BR_BRPojo_Events_);
			// Returns the setEventType delegate, creating it only once.
			return cb_setEventType_Lcom_normenex_chat_BR_BRPojo_Events_;
		}

		static void n_SetEventType_Lcom_normenex_chat_BR_BRPojo_Events_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.Event> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Events object without taking ownership of the caller's reference.
			var value = global::Java.Lang.Object.GetObject<Com.Normenex.Chat.BR.BRPojo.Events> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.EventType = value;
		}

		/// <summary>
		/// Each read and write of EventType crosses into Java. Nothing is held on the managed side.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Chat.BR.BRPojo.Events EventType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.BRPojo']/class[@name='Event']/method[@name='getEventType' and count(parameter)=0]"
			[Register ("getEventType", "()Lcom/normenex/chat/BR/BRPojo/Events;", "GetGetEventTypeHandler")]
			get {
				const string __id = "getEventType.()Lcom/normenex/chat/BR/BRPojo/Events;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Events wrapper takes over the local reference that the call returns.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Chat.BR.BRPojo.Events> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.BR.BRPojo']/class[@name='Event']/method[@name='setEventType' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.BR.BRPojo.Events']]"
			[Register ("setEventType", "(Lcom/normenex/chat/BR/BRPojo/Events;)V", "GetSetEventType_Lcom_normenex_chat_BR_BRPojo_Events_Handler")]
			set {
				const string __id = "setEventType.(Lcom/normenex/chat/BR/BRPojo/Events;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null EventType reaches Java as a zero handle, that is, as null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Events wrapper alive until setEventType has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Member table binding the Event Java class to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/BR/BRPojo/Event", typeof (Event));
	}
}
