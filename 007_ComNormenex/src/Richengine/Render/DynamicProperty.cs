/*
 * Wraps a Java class for managed code: every field accessor, getter, constructor and method here
 * forwards through JNI to the Java member named in its Register attribute. Lookups go through the
 * shared static _members table, keyed by strings that join a member name with its JNI type
 * descriptor. A peer either attaches to an existing Java reference or builds a new Java object
 * from a name, type and value triple or from a JSONObject. Each virtual getter also has a static
 * n_ callback and a lazily cached delegate, so Java code can reach managed overrides. The nested
 * NAME and TYPE wrappers read Java enum constants from static fields and offer valueOf and values
 * lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Richengine.Render {
	/// <summary>
	/// Ties this managed type to the Java class at the given JNI path. DoNotGenerateAcw=true means
	/// no Android Callable Wrapper is made for it, because the Java class already exists on the
	/// Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/normenex/richengine/render/DynamicProperty", DoNotGenerateAcw=true)]
	public class DynamicProperty : global::Java.Lang.Object {

		/// <summary>
		/// Reads and writes the Java instance field name directly, with no Java getter or setter in
		/// between. The nullable type allows for a field that holds Java null.
		/// </summary>
		[Register ("name")]
		public global::Com.Normenex.Richengine.Render.DynamicProperty.NAME? Name {
			get {
				// The key has the form fieldName.descriptor. JniPeerMembers uses it to resolve and
				// cache the JNI field ID, so the descriptor must match the Java field's declared
				// type exactly or the lookup fails.
				const string __id = "name.Lcom/normenex/richengine/render/DynamicProperty$NAME;";
				// GetObjectValue hands back a fresh local reference to whatever object the Java
				// field currently holds.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference to the wrapper that GetObject
				// returns, so this getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "name.Lcom/normenex/richengine/render/DynamicProperty$NAME;";
				// Makes a new local reference for the value so it can be passed to SetValue. The
				// setter owns that reference and must free it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference to the stored object, so the
					// temporary local reference is no longer needed once this call returns.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws. JNI
					// local reference tables have limited room, and leaked references would pile
					// up on repeated sets.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field pattern as Name, aimed at the Java instance field type and its nested TYPE
		/// enum descriptor.
		/// </summary>
		[Register ("type")]
		public global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE? Type {
			get {
				// Descriptor ends in the nested class path with $TYPE, which is how JNI spells an
				// inner class of the outer Java class.
				const string __id = "type.Lcom/normenex/richengine/render/DynamicProperty$TYPE;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "type.Lcom/normenex/richengine/render/DynamicProperty$TYPE;";
				// The setter takes the same steps as the Name setter: local reference, SetValue,
				// then delete in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The one lookup table for this Java class. It caches the class reference and the method
		/// and field IDs under the __id strings used across the file. NAME and TYPE hold separate
		/// tables because they map to separate Java classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/DynamicProperty", typeof (DynamicProperty));

		/// <summary>
		/// Raw JNI class handle for the Java class, taken from the cached peer type. new hides the
		/// member of the same name inherited from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Match Java's Surface")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Match Java's Surface")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Match Java's Surface")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in _members, the one given by typeof in its initializer.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed peer. No Java constructor
		/// runs here; transfer says whether the peer takes over the passed reference or copies it.
		/// </summary>
		protected DynamicProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds to the Java constructor that takes a String, a TYPE constant and an Object and
		/// returns void (V).
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/normenex/richengine/render/DynamicProperty$TYPE;Ljava/lang/Object;)V", "")]
		public unsafe DynamicProperty (string name, global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE type, global::Java.Lang.Object value)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, as happens
			// when the Java side built the object first. Going on would create a second Java
			// object, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed string into a new Java string and holds it as a local reference;
			// the finally block deletes it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				const string __id = "(Ljava/lang/String;Lcom/normenex/richengine/render/DynamicProperty$TYPE;Ljava/lang/Object;)V";
				// Three slots on the stack, filled in the same order as the parameters in the
				// descriptor. A different order would pass the wrong reference to each Java
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				// Casting to Java.Lang.Object makes the null test a plain reference check. A null
				// type is passed to Java as a null reference (zero handle).
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) type) == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// The value argument follows the same rule: null goes through as a Java null, and
				// anything else passes its existing handle without a new reference.
				__args [2] = new JniArgumentValue (((global::Java.Lang.Object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Passing the runtime type, not DynamicProperty itself, lets the runtime create
				// the right Java object when this constructor runs for a managed subclass. The
				// result is a local reference to the new object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The peer takes the new object before FinishCreateInstance. This way the Java
				// object and this managed instance are already linked when the construction step
				// completes, and SetHandle takes over and releases the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same descriptor and arguments given to
				// StartCreateInstance; both calls must agree.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the temporary string reference is freed here. The new Java object keeps
				// whatever it stored from the arguments.
				JNIEnv.DeleteLocalRef (native_name);
				// Holds type and value alive until the JNI call is done, because their raw handles
				// sit in __args and the managed wrappers must not be finalized while the call is
				// running.
				GC.KeepAlive (type);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Binds to the Java constructor that takes a single JSONObject. It follows the same
		/// create, attach and finish steps as the three-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe DynamicProperty (global::Org.Json.JSONObject jsonObject)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The early return guards against making a second Java object when a handle is already
			// attached, as in the other constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "(Lorg/json/JSONObject;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null jsonObject reaches Java as a null reference. How the Java constructor
				// handles that is decided on the Java side.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) jsonObject) == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance must see the same __id and argument block as
				// StartCreateInstance so both stages target the same constructor.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// There is no temporary reference to free here, only the wrapper to keep alive
				// through the call.
				GC.KeepAlive (jsonObject);
			}
		}

		/// <summary>
		/// Holds the delegate made for n_IsValid. It is static, so one delegate serves every
		/// instance once it has been built.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third string in the Register attribute on IsValid. The runtime calls it
		/// when it registers native methods for a managed type that overrides IsValid, and it
		/// builds the delegate only on the first call.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsValid so that managed exceptions thrown
			// inside are handled at the JNI boundary instead of unwinding through Java frames.
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Entry point when Java calls isValid on a managed subclass instance. It finds the managed
		/// peer and reads its IsValid, which runs the managed override.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the JNI caller and
			// must not be freed here. The null-forgiving operator relies on Java always passing a
			// live receiver.
			global::Com.Normenex.Richengine.Render.DynamicProperty __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method isValid. It is virtual so subclasses can override it, and the
		/// Register on the getter links that override to the handler above.
		/// </summary>
		public virtual unsafe bool IsValid {
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				// The descriptor ()Z means no arguments and a Java boolean result.
				const string __id = "isValid.()Z";
				try {
					// Passing null for the arguments matches the empty parameter list. Passing
					// this lets the runtime choose between a virtual and a non-virtual call from
					// the instance's actual type.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getValueBitmap; it is null until
		/// GetGetValueBitmapHandler first runs.
		/// </summary>
		static Delegate cb_getValueBitmap;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one after that. The
		/// runtime finds this method by the name in the Register attribute on ValueBitmap.
		/// </summary>
		static Delegate GetGetValueBitmapHandler ()
		{
			// _JniMarshal_PP_L is the signature taking the environment and receiver and returning
			// an object reference, which matches getValueBitmap's Bitmap return.
			if (cb_getValueBitmap == null)
				cb_getValueBitmap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValueBitmap);
			return cb_getValueBitmap;
		}

		/// <summary>
		/// Runs when Java calls getValueBitmap on a managed subclass. It reads the managed override
		/// and returns the result to Java as a raw reference.
		/// </summary>
		static IntPtr n_GetValueBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.DynamicProperty __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Makes a new local reference for the return value. JNI frees local references made in
			// a native method once it returns, so none is deleted here; a null Bitmap becomes a
			// zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ValueBitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter getValueBitmap and wraps the result as an Android Bitmap, or null
		/// when Java returns null.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Bitmap? ValueBitmap {
			[global::Android.Runtime.Register ("getValueBitmap", "()Landroid/graphics/Bitmap;", "GetGetValueBitmapHandler")]
			get {
				const string __id = "getValueBitmap.()Landroid/graphics/Bitmap;";
				try {
					// InvokeVirtualObjectMethod returns a local reference to the Java object the
					// method produced.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives that reference to the returned wrapper, so there is
					// nothing left to free in the empty finally.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getValueBitmapDrawable. It is created on first use and then kept for
		/// the life of the process.
		/// </summary>
		static Delegate cb_getValueBitmapDrawable;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on ValueBitmapDrawable. It builds the delegate
		/// the first time and returns the same one after that.
		/// </summary>
		static Delegate GetGetValueBitmapDrawableHandler ()
		{
			if (cb_getValueBitmapDrawable == null)
				cb_getValueBitmapDrawable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValueBitmapDrawable);
			return cb_getValueBitmapDrawable;
		}

		/// <summary>
		/// Java-to-managed callback for getValueBitmapDrawable. It reads the managed property and
		/// hands a new local reference back to Java.
		/// </summary>
		static IntPtr n_GetValueBitmapDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.DynamicProperty __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ValueBitmapDrawable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getValueBitmapDrawable, whose descriptor returns an
		/// android.graphics.drawable.Drawable. The result is wrapped as the base Drawable type, not
		/// a more specific subclass.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? ValueBitmapDrawable {
			[global::Android.Runtime.Register ("getValueBitmapDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetValueBitmapDrawableHandler")]
			get {
				const string __id = "getValueBitmapDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					// The object result arrives as a local reference, which GetObject then takes
					// over.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getValueBoolean. It uses the object-returning marshaller because the
		/// Java method returns a boxed Boolean, not a primitive boolean.
		/// </summary>
		static Delegate cb_getValueBoolean;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getValueBoolean callback delegate on first request and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetGetValueBooleanHandler ()
		{
			if (cb_getValueBoolean == null)
				cb_getValueBoolean = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValueBoolean);
			return cb_getValueBoolean;
		}

		/// <summary>
		/// Callback for Java calls to getValueBoolean. It converts the managed Java.Lang.Boolean
		/// back into a raw reference for the caller.
		/// </summary>
		static IntPtr n_GetValueBoolean (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.DynamicProperty __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null ValueBoolean becomes a zero handle, so Java receives null rather than false.
			return JNIEnv.ToLocalJniHandle (__this.ValueBoolean);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns java.lang.Boolean, which can be null as well as true or false. Callers have to
		/// tell a missing value apart from false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? ValueBoolean {
			[global::Android.Runtime.Register ("getValueBoolean", "()Ljava/lang/Boolean;", "GetGetValueBooleanHandler")]
			get {
				const string __id = "getValueBoolean.()Ljava/lang/Boolean;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference as Java.Lang.Boolean and takes over the local
					// reference, as in the other object getters.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getValueColor;
#pragma warning disable 0169
		static Delegate GetGetValueColorHandler ()
		{
			// Built once per process and then reused by every later registration request.
			if (cb_getValueColor == null)
				cb_getValueColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetValueColor);
			return cb_getValueColor;
		}

		/// <summary>
		/// Primitive int callback: the value goes straight back to Java with no reference to create
		/// or free.
		/// </summary>
		static int n_GetValueColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.DynamicProperty __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ValueColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method getValueColor and returns its int unchanged. Any packing of color
		/// channels into that int is done on the Java side.
		/// </summary>
		public virtual unsafe int ValueColor {
			[global::Android.Runtime.Register ("getValueColor", "()I", "GetGetValueColorHandler")]
			get {
				const string __id = "getValueColor.()I";
				try {
					// InvokeVirtualInt32Method returns the primitive directly, so there is no
					// handle to convert or release.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getValueFloat, built with the float-returning marshaller that
		/// matches the ()F descriptor.
		/// </summary>
		static Delegate cb_getValueFloat;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in ValueFloat's Register attribute; it creates the delegate on first use
		/// only.
		/// </summary>
		static Delegate GetGetValueFloatHandler ()
		{
			if (cb_getValueFloat == null)
				cb_getValueFloat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetValueFloat);
			return cb_getValueFloat;
		}

		/// <summary>
		/// Callback for Java calls to getValueFloat. The primitive float is returned as it is.
		/// </summary>
		static float n_GetValueFloat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.DynamicProperty __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ValueFloat;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method getValueFloat and returns the float exactly as Java computed it.
		/// </summary>
		public virtual unsafe float ValueFloat {
			[global::Android.Runtime.Register ("getValueFloat", "()F", "GetGetValueFloatHandler")]
			get {
				const string __id = "getValueFloat.()F";
				try {
					// InvokeVirtualSingleMethod matches a Java float result, which is a
					// single-precision value in .NET.
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getValueGradientDrawable, set on the first call to its handler.
		/// </summary>
		static Delegate cb_getValueGradientDrawable;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on ValueGradientDrawable. It follows the same
		/// lazy cache pattern as the other handlers.
		/// </summary>
		static Delegate GetGetValueGradientDrawableHandler ()
		{
			if (cb_getValueGradientDrawable == null)
				cb_getValueGradientDrawable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValueGradientDrawable);
			return cb_getValueGradientDrawable;
		}

		/// <summary>
		/// Callback for Java calls to getValueGradientDrawable. It returns the managed result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetValueGradientDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.DynamicProperty __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ValueGradientDrawable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getValueGradientDrawable. The descriptor returns the base Drawable type, so the
		/// wrapper is typed as Drawable even though the name suggests a particular kind.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? ValueGradientDrawable {
			[global::Android.Runtime.Register ("getValueGradientDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetValueGradientDrawableHandler")]
			get {
				const string __id = "getValueGradientDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result arrives as a local reference and is taken over by the returned
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument getValueInt, kept separate from the delegate for the
		/// two-argument overload below.
		/// </summary>
		static Delegate cb_getValueInt;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the no-argument getValueInt, named in ValueInt's Register attribute.
		/// </summary>
		static Delegate GetGetValueIntHandler ()
		{
			if (cb_getValueInt == null)
				cb_getValueInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetValueInt);
			return cb_getValueInt;
		}

		/// <summary>
		/// Callback for Java calls to getValueInt()I. It returns the managed override's primitive
		/// int.
		/// </summary>
		static int n_GetValueInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.DynamicProperty __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ValueInt;
		}
#pragma warning restore 0169

		public virtual unsafe int ValueInt {
			[global::Android.Runtime.Register ("getValueInt", "()I", "GetGetValueIntHandler")]
			get {
				const string __id = "getValueInt.()I";
				try {
					// Primitive int result with no handle to manage.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getValueJSON, which returns an org.json.JSONObject.
		/// </summary>
		static Delegate cb_getValueJSON;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in ValueJSON's Register attribute; it builds the delegate once and returns
		/// the cached one after that.
		/// </summary>
		static Delegate GetGetValueJSONHandler ()
		{
			if (cb_getValueJSON == null)
				cb_getValueJSON = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValueJSON);
			return cb_getValueJSON;
		}

		/// <summary>
		/// Callback for Java calls to getValueJSON. It hands the managed JSONObject back to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetValueJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.DynamicProperty __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ValueJSON);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getValueJSON and wraps the returned Java JSONObject. Edits made through the
		/// wrapper act on that same Java object, because no copy is made here.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONObject? ValueJSON {
			[global::Android.Runtime.Register ("getValueJSON", "()Lorg/json/JSONObject;", "GetGetValueJSONHandler")]
			get {
				const string __id = "getValueJSON.()Lorg/json/JSONObject;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper free the local reference when it is
					// disposed.
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getValueString.
		/// </summary>
		static Delegate cb_getValueString;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in ValueString's Register attribute; it creates the delegate on first use.
		/// </summary>
		static Delegate GetGetValueStringHandler ()
		{
			if (cb_getValueString == null)
				cb_getValueString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValueString);
			return cb_getValueString;
		}

		/// <summary>
		/// Callback for Java calls to getValueString. It turns the managed string into a Java
		/// string for the caller.
		/// </summary>
		static IntPtr n_GetValueString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Normenex.Richengine.Render.DynamicProperty __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed string into a new Java string local reference. JNI
			// frees it when this native call returns.
			return JNIEnv.NewString (__this.ValueString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method getValueString and turns the Java string it returns into a managed
		/// string.
		/// </summary>
		public virtual unsafe string? ValueString {
			[global::Android.Runtime.Register ("getValueString", "()Ljava/lang/String;", "GetGetValueStringHandler")]
			get {
				const string __id = "getValueString.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java characters into a managed string and, because of
					// TransferLocalRef, deletes the local reference, so nothing is held afterward.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The suffix encodes the Class and String parameter types, which keeps this cache apart
		/// from the no-argument getValueInt delegate.
		/// </summary>
		static Delegate cb_getValueInt_Ljava_lang_Class_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on the two-argument GetValueInt. It builds a
		/// delegate with the marshaller for two reference parameters and an object result.
		/// </summary>
		static Delegate GetGetValueInt_Ljava_lang_Class_Ljava_lang_String_Handler ()
		{
			if (cb_getValueInt_Ljava_lang_Class_Ljava_lang_String_ == null)
				cb_getValueInt_Ljava_lang_Class_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetValueInt_Ljava_lang_Class_Ljava_lang_String_);
			return cb_getValueInt_Ljava_lang_Class_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java calls to getValueInt(Class, String). It unwraps both arguments, calls
		/// the managed override and returns its result.
		/// </summary>
		static IntPtr n_GetValueInt_Ljava_lang_Class_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, IntPtr native_varName)
		{
			global::Com.Normenex.Richengine.Render.DynamicProperty __this = global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the caller owns native_clazz. A zero handle gives a
			// null clazz, which the nullable parameter allows.
			global::Java.Lang.Class? clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed one without freeing the caller's reference.
			string? varName = JNIEnv.GetString (native_varName, JniHandleOwnership.DoNotTransfer);
			// The result object goes back to Java as a new local reference, or as a zero handle
			// when the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.GetValueInt (clazz, varName));
		}
#pragma warning restore 0169

		/// <summary>
		/// Despite its name, this overload returns java.lang.Object, not int. What the Class and
		/// name select, and how the result is computed, is decided by the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("getValueInt", "(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/Object;", "GetGetValueInt_Ljava_lang_Class_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetValueInt (global::Java.Lang.Class? clazz, string? varName)
		{
			const string __id = "getValueInt.(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/Object;";
			// Creates a Java string local reference for varName, which the finally block deletes.
			IntPtr native_varName = JNIEnv.NewString (varName);
			try {
				// Two argument slots, in descriptor order: the Class first, then the String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null clazz is passed as a Java null reference.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) clazz) == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (native_varName);
				// The virtual call lets a managed override be reached when this instance belongs
				// to a subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps whatever object Java returned as a plain Java.Lang.Object. Callers must
				// cast it to the type they expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_varName);
				// Keeps clazz alive while its raw handle sits in the argument block.
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Wraps a Java enum nested in the outer Java class. Each constant is a static property
		/// that reads the matching Java static field when it is accessed.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/richengine/render/DynamicProperty$NAME", DoNotGenerateAcw=true)]
		public sealed class NAME : global::Java.Lang.Enum {

			/// <summary>
			/// The registered name is the Java constant name, while the managed property uses
			/// Pascal casing. Java lookups such as ValueOf take the registered form.
			/// </summary>
			[Register ("ADJUSTVIEWBOUNDS")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Adjustviewbounds {
				// Each read fetches the Java static field and wraps it. The null-forgiving
				// operator relies on Java enum constants being set once the Java class has
				// initialized.
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("ADJUSTVIEWBOUNDS.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("BACKGROUND")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Background {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("BACKGROUND.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("CLICKABLE")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Clickable {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("CLICKABLE.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("DRAWABLEBOTTOM")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Drawablebottom {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("DRAWABLEBOTTOM.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("DRAWABLELEFT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Drawableleft {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("DRAWABLELEFT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("DRAWABLERIGHT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Drawableright {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("DRAWABLERIGHT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("DRAWABLETOP")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Drawabletop {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("DRAWABLETOP.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("ELLIPSIZE")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Ellipsize {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("ELLIPSIZE.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("ENABLED")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Enabled {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("ENABLED.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// Uses the same static field read as every other constant, keyed by the Java constant
			/// name FUNCTION.
			/// </summary>
			[Register ("FUNCTION")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Function {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("FUNCTION.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("GRAVITY")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Gravity {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("GRAVITY.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// The Java constant is ID; ValueOf("ID") would return the same constant this property
			/// reads.
			/// </summary>
			[Register ("ID")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Id {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("ID.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ABOVE")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAbove {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ABOVE.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNBASELINE")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAlignbaseline {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNBASELINE.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNBOTTOM")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAlignbottom {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNBOTTOM.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNEND")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAlignend {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNEND.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNLEFT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAlignleft {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNLEFT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNPARENTBOTTOM")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAlignparentbottom {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNPARENTBOTTOM.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNPARENTEND")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAlignparentend {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNPARENTEND.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNPARENTLEFT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAlignparentleft {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNPARENTLEFT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNPARENTRIGHT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAlignparentright {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNPARENTRIGHT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNPARENTSTART")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAlignparentstart {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNPARENTSTART.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNPARENTTOP")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAlignparenttop {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNPARENTTOP.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNRIGHT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAlignright {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNRIGHT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNSTART")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAlignstart {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNSTART.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNTOP")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAligntop {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNTOP.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_ALIGNWITHPARENTIFMISSING")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutAlignwithparentifmissing {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_ALIGNWITHPARENTIFMISSING.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_BELOW")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutBelow {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_BELOW.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_CENTERHORIZONTAL")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutCenterhorizontal {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_CENTERHORIZONTAL.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_CENTERINPARENT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutCenterinparent {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_CENTERINPARENT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_CENTERVERTICAL")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutCentervertical {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_CENTERVERTICAL.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_GRAVITY")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutGravity {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_GRAVITY.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_HEIGHT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutHeight {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_HEIGHT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_MARGIN")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutMargin {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_MARGIN.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_MARGINBOTTOM")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutMarginbottom {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_MARGINBOTTOM.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_MARGINLEFT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutMarginleft {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_MARGINLEFT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_MARGINRIGHT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutMarginright {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_MARGINRIGHT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_MARGINTOP")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutMargintop {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_MARGINTOP.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_TOENDOF")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutToendof {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_TOENDOF.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_TOLEFTOF")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutToleftof {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_TOLEFTOF.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_TORIGHTOF")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutTorightof {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_TORIGHTOF.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_TOSTARTOF")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutTostartof {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_TOSTARTOF.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_WEIGHT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutWeight {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_WEIGHT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("LAYOUT_WIDTH")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME LayoutWidth {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("LAYOUT_WIDTH.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("MAXLINES")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Maxlines {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("MAXLINES.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// The Java field is spelled MINHEIGTH, and the managed property follows that spelling,
			/// so string lookups must use it as written.
			/// </summary>
			[Register ("MINHEIGTH")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Minheigth {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("MINHEIGTH.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("MINWIDTH")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Minwidth {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("MINWIDTH.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// NO_VALID also appears in TYPE. The two are constants of different Java classes and
			/// are not interchangeable.
			/// </summary>
			[Register ("NO_VALID")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME NoValid {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("NO_VALID.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("ORIENTATION")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Orientation {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("ORIENTATION.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("PADDING")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Padding {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("PADDING.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("PADDINGBOTTOM")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Paddingbottom {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("PADDINGBOTTOM.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("PADDINGLEFT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Paddingleft {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("PADDINGLEFT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("PADDINGRIGHT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Paddingright {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("PADDINGRIGHT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("PADDINGTOP")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Paddingtop {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("PADDINGTOP.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("SCALETYPE")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Scaletype {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("SCALETYPE.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("SCALEX")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Scalex {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("SCALEX.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("SCALEY")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Scaley {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("SCALEY.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("SELECTED")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Selected {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("SELECTED.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("SRC")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Src {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("SRC.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// Read like the other constants, keyed by the Java constant name SUM_WEIGHT.
			/// </summary>
			[Register ("SUM_WEIGHT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME SumWeight {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("SUM_WEIGHT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("TAG")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Tag {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("TAG.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("TEXT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Text {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("TEXT.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("TEXTCOLOR")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Textcolor {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("TEXTCOLOR.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("TEXTSIZE")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Textsize {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("TEXTSIZE.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("TEXTSTYLE")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Textstyle {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("TEXTSTYLE.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("VISIBILITY")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.NAME Visibility {
				// Last constant in this list; the ordinal order comes from the Java enum
				// declaration, not from the order of these properties.
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (_members.StaticFields.GetObjectValue ("VISIBILITY.Lcom/normenex/richengine/render/DynamicProperty$NAME;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// The lookup table for the nested Java class, named with a $ as JNI requires for inner
			/// classes. It is separate from the outer class table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/DynamicProperty$NAME", typeof (NAME));

			/// <summary>
			/// Raw JNI class handle of the NAME Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Match Java's Surface")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the inherited plumbing at the NAME class table rather than the outer
				// class table.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Match Java's Surface")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Identifies the NAME Java class to the runtime, following the pattern used by the
				// outer class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Match Java's Surface")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so code outside this assembly gets instances only through the static
			/// properties, ValueOf or Values, never by wrapping raw handles itself.
			/// </summary>
			internal NAME (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			/// <summary>
			/// Binds to the Java static valueOf(String), which does an exact, case-sensitive match
			/// on the constant name. For example, ValueOf("TEXT") gives the constant Text reads,
			/// while ValueOf("Text") makes Java throw IllegalArgumentException.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/richengine/render/DynamicProperty$NAME;", "")]

			public static unsafe global::Com.Normenex.Richengine.Render.DynamicProperty.NAME ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/normenex/richengine/render/DynamicProperty$NAME;";
				// Creates the Java string argument as a local reference, which is freed in
				// finally.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// StaticMethods is used because valueOf belongs to the class, not to any
					// instance, so there is no receiver.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The result is wrapped and its local reference taken over. A failed match
					// never gets this far, because the Java exception surfaces first.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.NAME> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Binds to the Java static values(), which returns all constants in their Java
			/// declaration order.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/normenex/richengine/render/DynamicProperty$NAME;", "")]

			public static unsafe global::Com.Normenex.Richengine.Render.DynamicProperty.NAME[] Values ()
			{
				const string __id = "values.()[Lcom/normenex/richengine/render/DynamicProperty$NAME;";
				try {
					// GetArray copies the Java array into a managed NAME[] and frees the array
					// reference. The managed array is the caller's to change without affecting
					// Java.
					return (global::Com.Normenex.Richengine.Render.DynamicProperty.NAME[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Richengine.Render.DynamicProperty.NAME));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the second Java enum nested in the outer class. It is used as the type argument of
		/// the three-argument constructor and as the type field.
		/// </summary>
		[global::Android.Runtime.Register ("com/normenex/richengine/render/DynamicProperty$TYPE", DoNotGenerateAcw=true)]
		public sealed class TYPE : global::Java.Lang.Enum {

			/// <summary>
			/// Constant read from the Java static field BASE64; the property name is the
			/// Pascal-cased form.
			/// </summary>
			[Register ("BASE64")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE Base64 {
				// Wraps the constant on each access and asserts it is not null, as the NAME
				// properties do.
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE> (_members.StaticFields.GetObjectValue ("BASE64.Lcom/normenex/richengine/render/DynamicProperty$TYPE;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("BOOLEAN")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE Boolean {
				// This Boolean is a TYPE constant and has nothing to do with Java.Lang.Boolean or
				// System.Boolean, despite the shared name.
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE> (_members.StaticFields.GetObjectValue ("BOOLEAN.Lcom/normenex/richengine/render/DynamicProperty$TYPE;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("COLOR")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE Color {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE> (_members.StaticFields.GetObjectValue ("COLOR.Lcom/normenex/richengine/render/DynamicProperty$TYPE;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("DIMEN")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE Dimen {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE> (_members.StaticFields.GetObjectValue ("DIMEN.Lcom/normenex/richengine/render/DynamicProperty$TYPE;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("DRAWABLE")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE Drawable {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE> (_members.StaticFields.GetObjectValue ("DRAWABLE.Lcom/normenex/richengine/render/DynamicProperty$TYPE;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("FLOAT")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE Float {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE> (_members.StaticFields.GetObjectValue ("FLOAT.Lcom/normenex/richengine/render/DynamicProperty$TYPE;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// Integer here is a TYPE constant, not the java.lang.Integer class.
			/// </summary>
			[Register ("INTEGER")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE Integer {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE> (_members.StaticFields.GetObjectValue ("INTEGER.Lcom/normenex/richengine/render/DynamicProperty$TYPE;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("JSON")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE Json {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE> (_members.StaticFields.GetObjectValue ("JSON.Lcom/normenex/richengine/render/DynamicProperty$TYPE;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// The TYPE version of NO_VALID, separate from NAME.NoValid.
			/// </summary>
			[Register ("NO_VALID")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE NoValid {
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE> (_members.StaticFields.GetObjectValue ("NO_VALID.Lcom/normenex/richengine/render/DynamicProperty$TYPE;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("REF")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE Ref {
				// Constant read from the Java static field REF.
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE> (_members.StaticFields.GetObjectValue ("REF.Lcom/normenex/richengine/render/DynamicProperty$TYPE;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[Register ("STRING")]
			public static global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE String {
				// String here is a TYPE constant. Inside this class it hides System.String, so
				// code here that means the text type must use the full name.
				get { return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE> (_members.StaticFields.GetObjectValue ("STRING.Lcom/normenex/richengine/render/DynamicProperty$TYPE;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// Lookup table for the TYPE Java class, which resolves its constants and its static
			/// valueOf and values methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/richengine/render/DynamicProperty$TYPE", typeof (TYPE));

			/// <summary>
			/// Raw JNI class handle for the TYPE Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Match Java's Surface")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the TYPE table so inherited members resolve against this nested Java
				// class.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Match Java's Surface")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Class handle reported to the runtime for instances of TYPE.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Match Java's Surface")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor that wraps an existing Java TYPE object; it is not meant for
			/// creating new constants.
			/// </summary>
			internal TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			/// <summary>
			/// Java static valueOf for TYPE. It does an exact match on the constant name, so
			/// ValueOf("COLOR") gives the constant Color reads, and an unknown name throws from
			/// Java.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/richengine/render/DynamicProperty$TYPE;", "")]

			public static unsafe global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/normenex/richengine/render/DynamicProperty$TYPE;";
				// The name string is passed as a temporary Java string and released in finally.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call with no receiver, using the single-argument block.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned constant and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Java static values() for TYPE, giving the constants in declaration order.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/normenex/richengine/render/DynamicProperty$TYPE;", "")]

			public static unsafe global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE[] Values ()
			{
				const string __id = "values.()[Lcom/normenex/richengine/render/DynamicProperty$TYPE;";
				try {
					// Copies the Java array into a managed TYPE[] and frees the Java array
					// reference through TransferLocalRef.
					return (global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Richengine.Render.DynamicProperty.TYPE));
				} finally {
				}
			}
		}
	}
}
