/*
 * Wraps a Java validator so managed code can read and set its four rule objects and its default
 * error text. It can also ask that validator to check an int, a string, a list of checkbox items
 * or a select index. Each managed property and method forwards to the Java method of the same name
 * through _members, passes its arguments as JNI values and wraps the returned handle in a managed
 * peer. The static n_ methods carry calls the other way: when a managed subclass overrides a
 * virtual member, Java reaches that override through a delegate that the matching Get...Handler
 * builds once and caches in a cb_ field. Local JNI references made for arguments are freed in
 * finally blocks, and GC.KeepAlive holds managed peers until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Store.Nodestore.Controls.Utils
{
	/// <summary>
	/// <para>Validates value based on attached rules</para>
	/// </summary>
	[global::Android.Runtime.Register("com/normenex/richengine/store/nodestore/controls/utils/Validator", DoNotGenerateAcw = true)]
	public class Validator : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds this type to the Java class named in the string. Every Invoke... call below looks
		/// up its Java method through this object by a "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/store/nodestore/controls/utils/Validator", typeof(Validator));

		/// <summary>
		/// Holds the Java-to-managed delegate for getDefaultErrorText and stays null until
		/// GetGetDefaultErrorTextHandler first runs. Each cb_ field below plays the same role for
		/// its own member.
		/// </summary>
		static Delegate? cb_getDefaultErrorText;

		static Delegate? cb_setDefaultErrorText_Ljava_lang_String_;

		static Delegate? cb_getMaxLength;

		static Delegate? cb_setMaxLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MaxLength_;

		static Delegate? cb_getMinLength;

		static Delegate? cb_setMinLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MinLength_;

		static Delegate? cb_getPattern;

		static Delegate? cb_setPattern_Lcom_normenex_richengine_store_nodestore_controls_utils_Pattern_;

		static Delegate? cb_getRequired;

		static Delegate? cb_setRequired_Lcom_normenex_richengine_store_nodestore_controls_utils_Required_;

		static Delegate? cb_runValidation_I;

		static Delegate? cb_runValidation_Ljava_lang_String_;

		static Delegate? cb_runValidation_Ljava_util_ArrayList_;

		static Delegate? cb_runValidationSelect_I;

		/// <summary>
		/// JNI handle of the Java Validator class itself, owned by _members. The new modifier hides
		/// an inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// Reports the fixed class handle from _members rather than each object's runtime class, so
		/// no class reference has to be released when an instance is disposed.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java Validator. The transfer value says whether
		/// the wrapper takes over a local or global reference or leaves ownership with the caller.
		/// </summary>
		protected Validator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe Validator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java constructed the object first and the runtime is now
			// activating this managed peer for it. In that case the existing Java instance is kept
			// and no second one is created.
			if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
				return;

			// Passing GetType() means a managed subclass gets an instance of its own Java
			// counterpart class rather than plain Validator, so Java can reach that subclass's
			// overrides.
			var __id = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
			// The wrapper adopts the new local reference before the Java constructor runs, so
			// FinishCreateInstance can invoke it on this object's handle.
			SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Builds the delegate that Java uses to call n_GetDefaultErrorText on the first request
		/// and reuses it afterwards. JNINativeWrapper wraps it so that a managed exception is
		/// handed back to Java instead of crossing the native boundary unhandled.
		/// </summary>
		static Delegate GetGetDefaultErrorTextHandler()
		{
			if (cb_getDefaultErrorText == null)
				cb_getDefaultErrorText = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDefaultErrorText);
			return cb_getDefaultErrorText;
		}

		/// <summary>
		/// Entry point when Java calls getDefaultErrorText on an object whose managed class
		/// overrides DefaultErrorText. native__this belongs to the caller, so DoNotTransfer leaves
		/// its ownership alone, and NewString returns a fresh local reference that Java receives as
		/// the result.
		/// </summary>
		static IntPtr n_GetDefaultErrorText(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString(Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DefaultErrorText);
		}

		static Delegate GetSetDefaultErrorText_Ljava_lang_String_Handler()
		{
			if (cb_setDefaultErrorText_Ljava_lang_String_ == null)
				cb_setDefaultErrorText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetDefaultErrorText_Ljava_lang_String_);
			return cb_setDefaultErrorText_Ljava_lang_String_;
		}

		static void n_SetDefaultErrorText_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_defaultErrorText)
		{
			var __this = Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference also belongs to the JNI caller, so it is read with
			// DoNotTransfer and is not deleted here.
			var defaultErrorText = JNIEnv.GetString(native_defaultErrorText, JniHandleOwnership.DoNotTransfer);
			__this.DefaultErrorText = defaultErrorText;
		}

		public virtual unsafe string? DefaultErrorText
		{
			// The third argument names the static method the runtime calls to get the
			// Java-to-managed delegate when a subclass overrides this getter. Renaming
			// GetGetDefaultErrorTextHandler without changing this string breaks that lookup.
			[global::Android.Runtime.Register("getDefaultErrorText", "()Ljava/lang/String;", "GetGetDefaultErrorTextHandler")]
			get
			{
				// TransferLocalRef gives the returned local reference to GetString, which reads
				// the Java string into a managed string and then frees the reference.
				return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getDefaultErrorText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setDefaultErrorText", "(Ljava/lang/String;)V", "GetSetDefaultErrorText_Ljava_lang_String_Handler")]
			set
			{
				// NewString creates the Java string as a local reference. The finally block
				// deletes it even if the Java setter throws, so repeated sets within one long
				// native frame do not pile up local references.
				IntPtr native_value = JNIEnv.NewString(value);
				try {
					// The one-element argument block lives on the stack, so it needs no heap
					// allocation and no cleanup of its own.
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setDefaultErrorText.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		static Delegate GetGetMaxLengthHandler()
		{
			if (cb_getMaxLength == null)
				cb_getMaxLength = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMaxLength);
			return cb_getMaxLength;
		}

		static IntPtr n_GetMaxLength(IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle turns the managed MaxLength peer into a new local reference, which
			// the Java caller then owns.
			return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxLength);
		}

		static Delegate GetSetMaxLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MaxLength_Handler()
		{
			if (cb_setMaxLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MaxLength_ == null)
				cb_setMaxLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MaxLength_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMaxLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MaxLength_);
			return cb_setMaxLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MaxLength_;
		}

		static void n_SetMaxLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MaxLength_(IntPtr jnienv, IntPtr native__this, IntPtr native_maxLength)
		{
			var __this = Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var maxLength = Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MaxLength>(native_maxLength, JniHandleOwnership.DoNotTransfer)!;
			__this.MaxLength = maxLength;
		}

		/// <summary>
		/// Both accessors go through Java, so the rule object lives only on the Java side and this
		/// wrapper keeps no field for it.
		/// </summary>
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MaxLength? MaxLength
		{
			[global::Android.Runtime.Register("getMaxLength", "()Lcom/normenex/richengine/store/nodestore/controls/utils/MaxLength;", "GetGetMaxLengthHandler")]
			get
			{
				return Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MaxLength>(_members.InstanceMethods.InvokeVirtualObjectMethod("getMaxLength.()Lcom/normenex/richengine/store/nodestore/controls/utils/MaxLength;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setMaxLength", "(Lcom/normenex/richengine/store/nodestore/controls/utils/MaxLength;)V", "GetSetMaxLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MaxLength_Handler")]
			set
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					// A null MaxLength is sent to Java as a zero handle, which Java sees as null.
					// Otherwise the peer's existing handle is passed directly, so there is no new
					// reference to free afterwards.
					__args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setMaxLength.(Lcom/normenex/richengine/store/nodestore/controls/utils/MaxLength;)V", this, __args);
				} finally {
					// Keeps value reachable until the Java call has finished. Only its raw handle
					// is held in the argument block, so a collected peer could otherwise release
					// that handle mid-call.
					GC.KeepAlive(value);
				}
			}
		}

		static Delegate GetGetMinLengthHandler()
		{
			if (cb_getMinLength == null)
				cb_getMinLength = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMinLength);
			return cb_getMinLength;
		}

		static IntPtr n_GetMinLength(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MinLength);
		}

		static Delegate GetSetMinLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MinLength_Handler()
		{
			if (cb_setMinLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MinLength_ == null)
				cb_setMinLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MinLength_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMinLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MinLength_);
			return cb_setMinLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MinLength_;
		}

		static void n_SetMinLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MinLength_(IntPtr jnienv, IntPtr native__this, IntPtr native_minLength)
		{
			var __this = Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var minLength = Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MinLength>(native_minLength, JniHandleOwnership.DoNotTransfer)!;
			__this.MinLength = minLength;
		}

		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MinLength? MinLength
		{
			[global::Android.Runtime.Register("getMinLength", "()Lcom/normenex/richengine/store/nodestore/controls/utils/MinLength;", "GetGetMinLengthHandler")]
			get
			{
				return Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.MinLength>(_members.InstanceMethods.InvokeVirtualObjectMethod("getMinLength.()Lcom/normenex/richengine/store/nodestore/controls/utils/MinLength;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setMinLength", "(Lcom/normenex/richengine/store/nodestore/controls/utils/MinLength;)V", "GetSetMinLength_Lcom_normenex_richengine_store_nodestore_controls_utils_MinLength_Handler")]
			set
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setMinLength.(Lcom/normenex/richengine/store/nodestore/controls/utils/MinLength;)V", this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		static Delegate GetGetPatternHandler()
		{
			if (cb_getPattern == null)
				cb_getPattern = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPattern);
			return cb_getPattern;
		}

		static IntPtr n_GetPattern(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Pattern);
		}

		static Delegate GetSetPattern_Lcom_normenex_richengine_store_nodestore_controls_utils_Pattern_Handler()
		{
			if (cb_setPattern_Lcom_normenex_richengine_store_nodestore_controls_utils_Pattern_ == null)
				cb_setPattern_Lcom_normenex_richengine_store_nodestore_controls_utils_Pattern_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetPattern_Lcom_normenex_richengine_store_nodestore_controls_utils_Pattern_);
			return cb_setPattern_Lcom_normenex_richengine_store_nodestore_controls_utils_Pattern_;
		}

		static void n_SetPattern_Lcom_normenex_richengine_store_nodestore_controls_utils_Pattern_(IntPtr jnienv, IntPtr native__this, IntPtr native_pattern)
		{
			var __this = Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pattern = Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Pattern>(native_pattern, JniHandleOwnership.DoNotTransfer)!;
			__this.Pattern = pattern;
		}

		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Pattern? Pattern
		{
			[global::Android.Runtime.Register("getPattern", "()Lcom/normenex/richengine/store/nodestore/controls/utils/Pattern;", "GetGetPatternHandler")]
			get
			{
				return Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.Pattern>(_members.InstanceMethods.InvokeVirtualObjectMethod("getPattern.()Lcom/normenex/richengine/store/nodestore/controls/utils/Pattern;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setPattern", "(Lcom/normenex/richengine/store/nodestore/controls/utils/Pattern;)V", "GetSetPattern_Lcom_normenex_richengine_store_nodestore_controls_utils_Pattern_Handler")]
			set
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setPattern.(Lcom/normenex/richengine/store/nodestore/controls/utils/Pattern;)V", this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		static Delegate GetGetRequiredHandler()
		{
			if (cb_getRequired == null)
				cb_getRequired = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRequired);
			return cb_getRequired;
		}

		static IntPtr n_GetRequired(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Required);
		}

		static Delegate GetSetRequired_Lcom_normenex_richengine_store_nodestore_controls_utils_Required_Handler()
		{
			if (cb_setRequired_Lcom_normenex_richengine_store_nodestore_controls_utils_Required_ == null)
				cb_setRequired_Lcom_normenex_richengine_store_nodestore_controls_utils_Required_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetRequired_Lcom_normenex_richengine_store_nodestore_controls_utils_Required_);
			return cb_setRequired_Lcom_normenex_richengine_store_nodestore_controls_utils_Required_;
		}

		static void n_SetRequired_Lcom_normenex_richengine_store_nodestore_controls_utils_Required_(IntPtr jnienv, IntPtr native__this, IntPtr native_required)
		{
			var __this = Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java signatures name the class Required, while the managed peer type is
			// IsRequired. Both the getter and this callback map between the two through
			// GetObject<IsRequired>.
			var required = Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsRequired>(native_required, JniHandleOwnership.DoNotTransfer)!;
			__this.Required = required;
		}

		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsRequired? Required
		{
			[global::Android.Runtime.Register("getRequired", "()Lcom/normenex/richengine/store/nodestore/controls/utils/Required;", "GetGetRequiredHandler")]
			get
			{
				// The returned handle is wrapped as IsRequired with TransferLocalRef, so the new
				// peer owns the local reference that getRequired produced.
				return Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.IsRequired>(_members.InstanceMethods.InvokeVirtualObjectMethod("getRequired.()Lcom/normenex/richengine/store/nodestore/controls/utils/Required;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register("setRequired", "(Lcom/normenex/richengine/store/nodestore/controls/utils/Required;)V", "GetSetRequired_Lcom_normenex_richengine_store_nodestore_controls_utils_Required_Handler")]
			set
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setRequired.(Lcom/normenex/richengine/store/nodestore/controls/utils/Required;)V", this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// RunValidation(int) and RunValidationSelect(int) both take an int and return
		/// ValidationResult. Each therefore has its own cached delegate and its own method name in
		/// its lookup key.
		/// </summary>
		static Delegate GetRunValidation_IHandler()
		{
			if (cb_runValidation_I == null)
				cb_runValidation_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_RunValidation_I);
			return cb_runValidation_I;
		}

		static IntPtr n_RunValidation_I(IntPtr jnienv, IntPtr native__this, int value)
		{
			// Dispatches to the managed RunValidation(int) overload, which a subclass may
			// override. The ValidationResult comes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RunValidation(value));
		}

		[global::Android.Runtime.Register("runValidation", "(I)Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetRunValidation_IHandler")]
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult? RunValidation(int value)
		{
			// The key joins the Java method name with its JNI signature. "(I)" is one int argument
			// and the "L...;" part is the object return type, which picks this method out of the
			// three runValidation overloads.
			const string __id = "runValidation.(I)Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
			// The result peer takes ownership of the returned local reference, and the nullable
			// return type leaves room for Java returning null.
			return Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetRunValidation_Ljava_lang_String_Handler()
		{
			if (cb_runValidation_Ljava_lang_String_ == null)
				cb_runValidation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_RunValidation_Ljava_lang_String_);
			return cb_runValidation_Ljava_lang_String_;
		}

		static IntPtr n_RunValidation_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.RunValidation(value));
		}

		[global::Android.Runtime.Register("runValidation", "(Ljava/lang/String;)Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetRunValidation_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult? RunValidation(string? value)
		{
			const string __id = "runValidation.(Ljava/lang/String;)Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			IntPtr native_value = JNIEnv.NewString(value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs after GetObject has already wrapped the result, so only the argument
				// string's reference is released here, not the result's.
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		static Delegate GetRunValidation_Ljava_util_ArrayList_Handler()
		{
			if (cb_runValidation_Ljava_util_ArrayList_ == null)
				cb_runValidation_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_RunValidation_Ljava_util_ArrayList_);
			return cb_runValidation_Ljava_util_ArrayList_;
		}

		static IntPtr n_RunValidation_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			var __this = Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle presents the caller's java.util.ArrayList as a managed IList of
			// checkbox items without taking over its reference.
			var items = global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps.Item>.FromJniHandle(native_items, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle(__this.RunValidation(items));
		}

		[global::Android.Runtime.Register("runValidation", "(Ljava/util/ArrayList;)Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetRunValidation_Ljava_util_ArrayList_Handler")]
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult? RunValidation(global::System.Collections.Generic.IList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps.Item>? items)
		{
			const string __id = "runValidation.(Ljava/util/ArrayList;)Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			// ToLocalJniHandle yields a local reference that this method owns, which is why the
			// finally block deletes it.
			IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Normenex.Richengine.Store.Nodestore.Controls.CheckBoxProps.Item>.ToLocalJniHandle(items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_items);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_items);
				// Holds items alive until the Java call completes, in case the Java list handle
				// belongs to items' own peer.
				GC.KeepAlive(items);
			}
		}

		static Delegate GetRunValidationSelect_IHandler()
		{
			if (cb_runValidationSelect_I == null)
				cb_runValidationSelect_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_RunValidationSelect_I);
			return cb_runValidationSelect_I;
		}

		static IntPtr n_RunValidationSelect_I(IntPtr jnienv, IntPtr native__this, int value)
		{
			// Follows the same path as n_RunValidation_I but ends in the managed
			// RunValidationSelect override. Java calls to runValidationSelect therefore reach
			// subclass code for this method, not the int overload of RunValidation.
			return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Validator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RunValidationSelect(value));
		}

		[global::Android.Runtime.Register("runValidationSelect", "(I)Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetRunValidationSelect_IHandler")]
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult? RunValidationSelect(int value)
		{
			// This key differs from the RunValidation(int) key only in the method name. For a
			// value of 3, the int is passed unchanged as the single JNI argument, and the Java
			// runValidationSelect produces the ValidationResult.
			const string __id = "runValidationSelect.(I)Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
			return Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
