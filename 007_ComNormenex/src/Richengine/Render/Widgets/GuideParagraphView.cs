/*
 * Wraps a Java LinearLayout subclass so managed code can create it and call its paragraph styling
 * methods. Each managed call packs its arguments into JNI values and invokes the Java method
 * through the shared static peer-member table. Calls from Java into an overridable method come
 * back through a handler and n_ pair. The handler lazily caches a delegate around the n_ method,
 * which finds the managed peer for the native handle and calls the virtual member, so a managed
 * subclass override runs. String arguments become local JNI references that are deleted in finally
 * blocks.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Com.Normenex.Richengine.Store.Nodestore.Controls;
using Java.Interop;

namespace Com.Normenex.Richengine.Render.Widgets
{
	[Register("com/normenex/richengine/render/widgets/GuideParagraphView", DoNotGenerateAcw = true)]
	public class GuideParagraphView : LinearLayout
	{
		/// <summary>
		/// Peer-member table for the Java class named here. Every method lookup in this class goes
		/// through it with a "name.(signature)" key, so the class string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/richengine/render/widgets/GuideParagraphView", typeof(GuideParagraphView));

		/// <summary>
		/// Delegates for Java-to-managed callbacks, one per overridable method. Each stays null
		/// until its handler is first requested, and is then reused.
		/// </summary>
		static Delegate cb_setContainerLayoutParams;
		static Delegate cb_setMaxLine_I;
		static Delegate cb_setParagraphStyle_Ljava_lang_String_;
		static Delegate cb_setTextAlignment_Ljava_lang_String_;
		static Delegate cb_setTextColor_I;
		static Delegate cb_setTextSize_I;

		/// <summary>
		/// JNI handle of the Java class, resolved through the same peer-member table.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. The transfer argument tells the
		/// wrapper whether it takes ownership of the reference.
		/// </summary>
		protected GuideParagraphView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V", "")]
		public unsafe GuideParagraphView(Context context, PropsBase props) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Lcom/normenex/richengine/store/nodestore/controls/PropsBase;)V";

			// A handle is already set when a Java object is attached before this constructor body
			// runs, for example when construction began on the Java side. Returning here avoids
			// creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// A null context or props is sent as a null JNI reference rather than throwing, so
				// the Java constructor receives null.
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				__args[1] = new JniArgumentValue(props == null ? IntPtr.Zero : props.Handle);
				// Passing GetType() lets a managed subclass get its own Java counterpart class.
				// SetHandle must run before FinishCreateInstance so that callbacks made by the
				// Java constructor can find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				// Keeps both arguments reachable until the Java constructor has finished with
				// their raw handles.
				GC.KeepAlive(context);
				GC.KeepAlive(props);
			}
		}

		[Register("removeHtmlBottomPadding", "(Ljava/lang/CharSequence;)Ljava/lang/CharSequence;", "")]
		public static unsafe Java.Lang.ICharSequence RemoveHtmlBottomPaddingFormatted(Java.Lang.ICharSequence text)
		{
			// The lookup key is the method name, a dot, then the JNI signature; it must match the
			// Java declaration exactly.
			const string __id = "removeHtmlBottomPadding.(Ljava/lang/CharSequence;)Ljava/lang/CharSequence;";
			// Creates a local reference, or zero for null text. The finally block deletes it even
			// if the Java call throws.
			IntPtr native_text = CharSequence.ToLocalJniHandle(text);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_text);
				var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				// The wrapper takes ownership of the returned local reference; a zero handle
				// yields null.
				return Java.Lang.Object.GetObject<Java.Lang.ICharSequence>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_text);
				GC.KeepAlive(text);
			}
		}

		/// <summary>
		/// String form of the method above. A null input is passed to Java as null, and a null Java
		/// result comes back as null through ?.ToString().
		/// </summary>
		public static string RemoveHtmlBottomPadding(string text)
		{
			var jls_text = text == null ? null : new Java.Lang.String(text);
			var __result = RemoveHtmlBottomPaddingFormatted(jls_text)?.ToString();
			// Releases the temporary Java string once the result has been copied into a managed
			// string.
			jls_text?.Dispose();
			return __result;
		}

		/// <summary>
		/// Named in the Register attribute of SetContainerLayoutParams; the runtime calls it to
		/// obtain the native callback for that Java method.
		/// </summary>
		static Delegate GetSetContainerLayoutParamsHandler()
		{
			if (cb_setContainerLayoutParams == null)
				cb_setContainerLayoutParams = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_SetContainerLayoutParams));
			return cb_setContainerLayoutParams;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because the Java caller still owns
		/// native__this. The call goes through the virtual member so a managed override is honored.
		/// </summary>
		static void n_SetContainerLayoutParams(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<GuideParagraphView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetContainerLayoutParams();
		}

		/// <summary>
		/// For a managed subclass, this call reaches this class's Java implementation rather than
		/// dispatching back into the override, so a base call from an override does not loop.
		/// </summary>
		[Register("setContainerLayoutParams", "()V", "GetSetContainerLayoutParamsHandler")]
		protected virtual unsafe void SetContainerLayoutParams()
		{
			const string __id = "setContainerLayoutParams.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}

		static Delegate GetSetMaxLine_IHandler()
		{
			if (cb_setMaxLine_I == null)
				cb_setMaxLine_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetMaxLine_I));
			return cb_setMaxLine_I;
		}

		static void n_SetMaxLine_I(IntPtr jnienv, IntPtr native__this, int line)
		{
			var __this = Java.Lang.Object.GetObject<GuideParagraphView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxLine(line);
		}

		/// <summary>
		/// The int is passed to Java unchanged, with no range check on the managed side.
		/// </summary>
		[Register("setMaxLine", "(I)V", "GetSetMaxLine_IHandler")]
		public virtual unsafe void SetMaxLine(int line)
		{
			const string __id = "setMaxLine.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(line);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}

		static Delegate GetSetParagraphStyle_Ljava_lang_String_Handler()
		{
			if (cb_setParagraphStyle_Ljava_lang_String_ == null)
				cb_setParagraphStyle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetParagraphStyle_Ljava_lang_String_));
			return cb_setParagraphStyle_Ljava_lang_String_;
		}

		static void n_SetParagraphStyle_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			var __this = Java.Lang.Object.GetObject<GuideParagraphView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking the reference, which the
			// caller still owns; a null reference gives null.
			var style = JNIEnv.GetString(native_style, JniHandleOwnership.DoNotTransfer);
			__this.SetParagraphStyle(style);
		}

		[Register("setParagraphStyle", "(Ljava/lang/String;)V", "GetSetParagraphStyle_Ljava_lang_String_Handler")]
		public virtual unsafe void SetParagraphStyle(string style)
		{
			const string __id = "setParagraphStyle.(Ljava/lang/String;)V";
			// A null style becomes a null JNI reference. The local reference is freed in finally
			// so repeated calls do not use up the local reference table.
			IntPtr native_style = JNIEnv.NewString(style);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_style);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_style);
			}
		}

		static Delegate GetSetTextAlignment_Ljava_lang_String_Handler()
		{
			if (cb_setTextAlignment_Ljava_lang_String_ == null)
				cb_setTextAlignment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetTextAlignment_Ljava_lang_String_));
			return cb_setTextAlignment_Ljava_lang_String_;
		}

		static void n_SetTextAlignment_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_align)
		{
			var __this = Java.Lang.Object.GetObject<GuideParagraphView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as in the paragraph-style callback: a null Java string arrives as a
			// null managed string.
			var align = JNIEnv.GetString(native_align, JniHandleOwnership.DoNotTransfer);
			__this.SetTextAlignment(align);
		}

		[Register("setTextAlignment", "(Ljava/lang/String;)V", "GetSetTextAlignment_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTextAlignment(string align)
		{
			const string __id = "setTextAlignment.(Ljava/lang/String;)V";
			IntPtr native_align = JNIEnv.NewString(align);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_align);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_align);
			}
		}

		static Delegate GetSetTextColor_IHandler()
		{
			if (cb_setTextColor_I == null)
				cb_setTextColor_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetTextColor_I));
			return cb_setTextColor_I;
		}

		static void n_SetTextColor_I(IntPtr jnienv, IntPtr native__this, int textColor)
		{
			var __this = Java.Lang.Object.GetObject<GuideParagraphView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextColor(textColor);
		}

		/// <summary>
		/// The color int is forwarded as is, with no conversion on the managed side.
		/// </summary>
		[Register("setTextColor", "(I)V", "GetSetTextColor_IHandler")]
		public virtual unsafe void SetTextColor(int textColor)
		{
			const string __id = "setTextColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(textColor);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}

		static Delegate GetSetTextSize_IHandler()
		{
			if (cb_setTextSize_I == null)
				cb_setTextSize_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetTextSize_I));
			return cb_setTextSize_I;
		}

		static void n_SetTextSize_I(IntPtr jnienv, IntPtr native__this, int size)
		{
			var __this = Java.Lang.Object.GetObject<GuideParagraphView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextSize(size);
		}

		/// <summary>
		/// The size is forwarded as a raw int; any units are decided by the Java method.
		/// </summary>
		[Register("setTextSize", "(I)V", "GetSetTextSize_IHandler")]
		public virtual unsafe void SetTextSize(int size)
		{
			const string __id = "setTextSize.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(size);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}
	}
}
