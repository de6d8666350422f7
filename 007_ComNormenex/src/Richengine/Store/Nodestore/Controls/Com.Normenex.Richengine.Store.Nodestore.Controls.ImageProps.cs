/*
 * Lets C# read and change a Java ImageProps object's image size, selected image and index,
 * sources, layout and validation result by forwarding each member to the Java method of the same
 * name through JNI. Nested Context and Layout wrap two Java inner classes that carry string
 * constants. Calls go through one static peer-members table per type, which holds the Java class
 * and looks methods up by their name-and-signature keys. In the other direction, each
 * Get...Handler lazily builds and caches a delegate to an n_ method, through which Java reaches
 * the managed member, including any override in a managed subclass.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;


namespace Com.Normenex.Richengine.Store.Nodestore.Controls
{
	// This class was generated and can go out of date.
	//   Please consider using https://github.com/xamarin/java.interop/tree/master/tools/generator to generate updated bindings from a .jar

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps']"
	[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/ImageProps", DoNotGenerateAcw=true)]
	public partial class ImageProps : global::Com.Normenex.Richengine.Store.Nodestore.Controls.PropsBase {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps.Context']"
		[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/ImageProps$Context", DoNotGenerateAcw=true)]
		public partial class Context : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps.Context']/field[@name='IMAGE_SELECTED_BORDER']"
			[Register ("IMAGE_SELECTED_BORDER")]
			public const string ImageSelectedBorder = (string) "imageSelectedBorder";

			/// <summary>
			/// Returns the Java class handle held by _members; new hides an inherited class_ref so
			/// that lookups through Context use the ImageProps$Context class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the runtime this type's member table, so calls made on a Context resolve
			/// against ImageProps$Context methods.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
			/// binds, which the binding runtime uses when a wrapper's actual type is a subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference instead of creating a new object; transfer says
			/// whether this wrapper takes over that reference.
			/// </summary>
			protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Shared by all Context instances; it resolves the Java class from its JNI name and
			/// keeps the method lookups used below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/ImageProps$Context", typeof (Context));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps.Context']/constructor[@name='ImageProps.Context' and count(parameter)=1 and parameter[1][@type='com.normenex.richengine.store.nodestore.controls.ImageProps']]"
			[Register (".ctor", "(Lcom/normenex/richengine/store/nodestore/controls/ImageProps;)V", "")]
			[global::System.Security.SecuritySafeCritical]
			public unsafe Context (global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps __self) : base (
					(IntPtr) 0,
					JniHandleOwnership.DoNotTransfer)
			{
				// Context is a non-static inner class, so its Java constructor takes the enclosing
				// ImageProps as its first argument. The signature is built from the declaring
				// type's JNI name. For example, it becomes
				// "(Lcom/normenex/richengine/store/nodestore/controls/ImageProps;)V".
				string __jniSig = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// A non-zero handle means this wrapper is already bound to a Java object, so no
				// new one is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
					return;
				}

				try {
					// One stack slot for the enclosing-instance argument; it lives only for this
					// constructor call.
					var __args = stackalloc JniArgumentValue [1];
					// A null __self is passed as a null Java reference, leaving the Java
					// constructor to deal with it.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Starts creating a Java object for this wrapper's actual managed type and
					// returns a local reference to it.
					var __r = _members.InstanceMethods.StartCreateInstance (__jniSig, ((object) this).GetType (), __args);
					// Binds this wrapper to the new object and takes over the local reference;
					// this must happen before FinishCreateInstance, which is handed this wrapper.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same signature and argument, so the Java
					// constructor receives __self.
					_members.InstanceMethods.FinishCreateInstance (__jniSig, this, __args);
				} finally {
					// Only __self's raw handle went into the argument, so this keeps the managed
					// object, and with it that handle, alive until the Java call has returned,
					// even when it throws.
					global::System.GC.KeepAlive (__self);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps.Layout']"
		[global::Android.Runtime.Register ("com/normenex/richengine/store/nodestore/controls/ImageProps$Layout", DoNotGenerateAcw=true)]
		public sealed partial class Layout : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps.Layout']/field[@name='DEFAULT']"
			[Register ("DEFAULT")]
			public const string Default = (string) "default";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps.Layout']/field[@name='HORIZONTAL']"
			[Register ("HORIZONTAL")]
			public const string Horizontal = (string) "horizontal";

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Layout is sealed and this wrapping constructor is internal, so only this assembly
			/// can attach a Layout to an existing Java reference.
			/// </summary>
			internal Layout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Peer table for ImageProps$Layout, shared by all Layout instances.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/ImageProps$Layout", typeof (Layout));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps.Layout']/constructor[@name='ImageProps.Layout' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			[global::System.Security.SecuritySafeCritical]
			public unsafe Layout () : base (
					(IntPtr) 0,
					JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when this wrapper is already bound to a Java object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
					return;
				}

				// The no-argument constructor needs no argument array, so null is passed both here
				// and to FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}

		/// <summary>
		/// Class handle of the Java ImageProps class; new hides the class_ref inherited from the
		/// base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the runtime use this type's member table for calls made on an ImageProps.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java ImageProps reference gets a managed wrapper; managed
		/// subclasses can chain to it too.
		/// </summary>
		protected ImageProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Shared by all ImageProps instances; each __id string below is looked up in this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/store/nodestore/controls/ImageProps", typeof (ImageProps));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps']/constructor[@name='ImageProps' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ImageProps () : base (
			(IntPtr) 0,
			JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound, so no second Java object is
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
				return;
			}

			// GetType() passes the actual managed type, so a managed subclass gets a Java object
			// of its own registered class rather than a plain ImageProps.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes over the returned local reference and binds it to this wrapper before
			// FinishCreateInstance runs the Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Null until Java first needs the getImageSize callback; afterwards it holds the delegate
		/// for reuse.
		/// </summary>
		static Delegate? cb_getImageSize;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ImageSize; the runtime calls it to get the delegate
		/// Java invokes for getImageSize on a managed subclass.
		/// </summary>
		static Delegate GetGetImageSizeHandler ()
		{
			if (cb_getImageSize == null)
				cb_getImageSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageSize);
			return cb_getImageSize;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper for the Java object without taking over
		/// the caller's reference, then reads ImageSize, which may be a managed override.
		/// </summary>
		static IntPtr n_GetImageSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the Size object back to the Java caller as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ImageSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching as cb_getImageSize, for getOutputText.
		/// </summary>
		static Delegate? cb_getOutputText;
#pragma warning disable 0169
		static Delegate GetGetOutputTextHandler ()
		{
			if (cb_getOutputText == null)
				cb_getOutputText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputText);
			return cb_getOutputText;
		}

		static IntPtr n_GetOutputText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string becomes a new Java string whose local reference is returned to
			// the caller.
			return JNIEnv.NewString (__this.OutputText);
		}
#pragma warning restore 0169

		static Delegate? cb_getSelectedImage;
#pragma warning disable 0169
		static Delegate GetGetSelectedImageHandler ()
		{
			if (cb_getSelectedImage == null)
				cb_getSelectedImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedImage);
			return cb_getSelectedImage;
		}

		static IntPtr n_GetSelectedImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as for OutputText.
			return JNIEnv.NewString (__this.SelectedImage);
		}
#pragma warning restore 0169

		static Delegate? cb_setSelectedImage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSelectedImage_Ljava_lang_String_Handler ()
		{
			if (cb_setSelectedImage_Ljava_lang_String_ == null)
				cb_setSelectedImage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedImage_Ljava_lang_String_);
			return cb_setSelectedImage_Ljava_lang_String_;
		}

		static void n_SetSelectedImage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedImage)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string without taking over its reference, which still belongs to the
			// caller.
			string? selectedImage = JNIEnv.GetString (native_selectedImage, JniHandleOwnership.DoNotTransfer);
			// Goes through the SelectedImage setter, so a managed override of it runs.
			__this.SelectedImage = selectedImage;
		}
#pragma warning restore 0169

		static Delegate? cb_getSelectedIndex;
#pragma warning disable 0169
		static Delegate GetGetSelectedIndexHandler ()
		{
			if (cb_getSelectedIndex == null)
				cb_getSelectedIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectedIndex);
			return cb_getSelectedIndex;
		}

		static int n_GetSelectedIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An int needs no conversion and is returned directly.
			return __this.SelectedIndex;
		}
#pragma warning restore 0169

		static Delegate? cb_setSelectedIndex_I;
#pragma warning disable 0169
		static Delegate GetSetSelectedIndex_IHandler ()
		{
			if (cb_setSelectedIndex_I == null)
				cb_setSelectedIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectedIndex_I);
			return cb_setSelectedIndex_I;
		}

		static void n_SetSelectedIndex_I (IntPtr jnienv, IntPtr native__this, int selectedIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int arrives unchanged and is stored through the SelectedIndex setter.
			__this.SelectedIndex = selectedIndex;
		}
#pragma warning restore 0169

		static Delegate? cb_getSources;
#pragma warning disable 0169
		static Delegate GetGetSourcesHandler ()
		{
			if (cb_getSources == null)
				cb_getSources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSources);
			return cb_getSources;
		}

		static IntPtr n_GetSources (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed IList<string> into a local Java list reference for the caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Sources);
		}
#pragma warning restore 0169

		static Delegate? cb_executeValidation;
#pragma warning disable 0169
		static Delegate GetExecuteValidationHandler ()
		{
			if (cb_executeValidation == null)
				cb_executeValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExecuteValidation);
			return cb_executeValidation;
		}

		static IntPtr n_ExecuteValidation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the ValidationResult wrapper's Java object to the caller as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.ExecuteValidation ());
		}
#pragma warning restore 0169

		static Delegate? cb_getLayout;
#pragma warning disable 0169
		static Delegate GetGetLayoutHandler ()
		{
			if (cb_getLayout == null)
				cb_getLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayout);
			return cb_getLayout;
		}

		static IntPtr n_GetLayout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns GetLayout's result to Java as a new Java string.
			return JNIEnv.NewString (__this.GetLayout ());
		}
#pragma warning restore 0169

		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reset overrides a base member, so a managed subclass's Reset runs when Java calls
			// reset.
			__this.Reset ();
		}
#pragma warning restore 0169

		static Delegate? cb_setLayout_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLayout_Ljava_lang_String_Handler ()
		{
			if (cb_setLayout_Ljava_lang_String_ == null)
				cb_setLayout_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLayout_Ljava_lang_String_);
			return cb_setLayout_Ljava_lang_String_;
		}

		static void n_SetLayout_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? layout = JNIEnv.GetString (native_layout, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; a null Java string still reaches SetLayout
			// as null, which its string? parameter accepts.
			__this.SetLayout (layout!);
		}
#pragma warning restore 0169

		static Delegate? cb_setSize_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSetSize_Ljava_lang_String_IHandler ()
		{
			if (cb_setSize_Ljava_lang_String_I == null)
				cb_setSize_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetSize_Ljava_lang_String_I);
			return cb_setSize_Ljava_lang_String_I;
		}

		static void n_SetSize_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// Both arguments are forwarded in Java order: the key string, converted without taking
			// its reference, then the int unchanged.
			__this.SetSize (key!, value);
		}
#pragma warning restore 0169

		static Delegate? cb_setSource_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSource_Ljava_lang_String_Handler ()
		{
			if (cb_setSource_Ljava_lang_String_ == null)
				cb_setSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSource_Ljava_lang_String_);
			return cb_setSource_Ljava_lang_String_;
		}

		static void n_SetSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.ImageProps> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? src = JNIEnv.GetString (native_src, JniHandleOwnership.DoNotTransfer);
			// Forwards the source string to SetSource; as with SetLayout, a null string passes
			// through as null.
			__this.SetSource (src!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps']/method[@name='getImageSize' and count(parameter)=0]"
		public virtual unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size ImageSize {
			// Links this getter to Java getImageSize and names the handler the runtime uses for
			// managed overrides.
			[Register ("getImageSize", "()Lcom/normenex/richengine/store/nodestore/controls/Size;", "GetGetImageSizeHandler")]
			get {
				const string __id = "getImageSize.()Lcom/normenex/richengine/store/nodestore/controls/Size;";
				// Calls getImageSize virtually, so a Java subclass's override is used; null means
				// no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and returns the managed Size wrapper for
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps']/method[@name='getOutputText' and count(parameter)=0]"
		public override unsafe string? OutputText {
			[Register ("getOutputText", "()Ljava/lang/String;", "GetGetOutputTextHandler")]
			get {
				const string __id = "getOutputText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string to a managed one and frees the returned local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps']/method[@name='getSelectedImage' and count(parameter)=0]"
		public virtual unsafe string? SelectedImage {
			[Register ("getSelectedImage", "()Ljava/lang/String;", "GetGetSelectedImageHandler")]
			get {
				const string __id = "getSelectedImage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSelectedImage", "(Ljava/lang/String;)V", "GetSetSelectedImage_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSelectedImage.(Ljava/lang/String;)V";
				// Creates a Java string for the call; its local reference must be freed
				// afterwards.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java call throws, so the local reference is never left
					// behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps']/method[@name='getSelectedIndex' and count(parameter)=0]"
		public virtual unsafe int SelectedIndex {
			[Register ("getSelectedIndex", "()I", "GetGetSelectedIndexHandler")]
			get {
				const string __id = "getSelectedIndex.()I";
				// int results come back directly, with no reference to free.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSelectedIndex", "(I)V", "GetSetSelectedIndex_IHandler")]
			set {
				const string __id = "setSelectedIndex.(I)V";
				// An int argument needs no conversion or cleanup, which is why this setter has no
				// try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps']/method[@name='getSources' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? Sources {
			[Register ("getSources", "()Ljava/util/List;", "GetGetSourcesHandler")]
			get {
				const string __id = "getSources.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as an IList<string> and takes over the local
				// reference; reads and writes on it go to the Java list.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps']/method[@name='executeValidation' and count(parameter)=0]"
		[Register ("executeValidation", "()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;", "GetExecuteValidationHandler")]
		public override unsafe global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult? ExecuteValidation ()
		{
			const string __id = "executeValidation.()Lcom/normenex/richengine/store/nodestore/controls/utils/ValidationResult;";
			// Calls the Java method virtually, so a Java subclass's validation runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned ValidationResult, giving null when Java returned null.
			return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Store.Nodestore.Controls.Utils.ValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps']/method[@name='getLayout' and count(parameter)=0]"
		[Register ("getLayout", "()Ljava/lang/String;", "GetGetLayoutHandler")]
		public virtual unsafe string? GetLayout ()
		{
			const string __id = "getLayout.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts and frees the returned Java string, as in OutputText.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
			// Void call with no arguments, so there is nothing to convert or free.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps']/method[@name='setLayout' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLayout", "(Ljava/lang/String;)V", "GetSetLayout_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLayout (string? layout)
		{
			const string __id = "setLayout.(Ljava/lang/String;)V";
			// Converts layout to a Java string for the duration of the call.
			IntPtr native_layout = JNIEnv.NewString (layout);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_layout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally so an exception from Java does not leak the reference.
				JNIEnv.DeleteLocalRef (native_layout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps']/method[@name='setSize' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setSize", "(Ljava/lang/String;I)V", "GetSetSize_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetSize (string? key, int value)
		{
			const string __id = "setSize.(Ljava/lang/String;I)V";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// Two argument slots in Java parameter order: key first, then value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the key string holds a reference to free; the int needs no cleanup.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.nodestore.controls']/class[@name='ImageProps']/method[@name='setSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSource", "(Ljava/lang/String;)V", "GetSetSource_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSource (string? src)
		{
			const string __id = "setSource.(Ljava/lang/String;)V";
			// Same convert, call and free sequence as SetLayout, for the image source.
			IntPtr native_src = JNIEnv.NewString (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_src);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_src);
			}
		}

	}
}
