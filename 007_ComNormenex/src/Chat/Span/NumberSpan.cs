/*
 * Binds a Java paragraph span that implements Android's LeadingMarginSpan, built from a TextPaint
 * and an int, to a .NET peer. Android's text layout asks the span for its margin through
 * getLeadingMargin and has it paint inside that margin through drawLeadingMargin; each managed
 * method forwards to the Java implementation over JNI. A managed subclass can override either
 * method, and Java then reaches the override through a cached connector delegate and the matching
 * n_ callback, which wraps the JNI handles and dispatches virtually. A string overload of
 * DrawLeadingMargin wraps the text in a Java string first.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Java.Interop;
using Java.Lang;

namespace Com.Normenex.Chat.Span;

/// <summary>
/// DoNotGenerateAcw tells the Android build not to emit a Java wrapper class for this type, since
/// the named Java class is used directly.
/// </summary>
[Register("com/normenex/chat/span/NumberSpan", DoNotGenerateAcw = true)]
public class NumberSpan : Java.Lang.Object, ILeadingMarginSpan, IParagraphStyle
{
    /// <summary>
    /// Connector delegates, each null until its Get...Handler method first builds it and reused
    /// afterwards.
    /// </summary>
    private static Delegate? cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_;
    private static Delegate? cb_getLeadingMargin_Z;

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override System.Type ThresholdType => _members.ManagedPeerType;

    protected NumberSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "(Landroid/text/TextPaint;I)V", "")]
    public unsafe NumberSpan(TextPaint? textPaint, int number) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // The signature reads as one TextPaint reference followed by one int, returning void;
        // args[0] and args[1] follow that order.
        const string signature = "(Landroid/text/TextPaint;I)V";

        // Skips creation when a Java object is already attached to this peer.
        if (Handle != IntPtr.Zero)
            return;

        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(textPaint == null ? IntPtr.Zero : textPaint.Handle);
            args[1] = new JniArgumentValue(number);
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }
        finally
        {
            // Keeps the managed TextPaint alive until Java has finished using its handle in the
            // constructor.
            GC.KeepAlive(textPaint);
        }
    }

    private static Delegate GetDrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_Handler()
    {
        if (cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_ == null)
            cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_ = JNINativeWrapper.CreateDelegate(
                new Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int, IntPtr, int, int, bool, IntPtr>(n_DrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_));
        return cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_;
    }

    /// <summary>
    /// Each object parameter arrives as a raw JNI handle and is wrapped without taking ownership;
    /// the seven ints and the boolean pass through unchanged.
    /// </summary>
    private static void n_DrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_(IntPtr jnienv, IntPtr native__this, IntPtr native_c, IntPtr native_p, int x, int dir, int top, int baseline, int bottom, IntPtr native_text, int start, int end, bool first, IntPtr native_l)
    {
        var span = GetObject<NumberSpan>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var canvas = GetObject<Canvas>(native_c, JniHandleOwnership.DoNotTransfer);
        var paint = GetObject<Paint>(native_p, JniHandleOwnership.DoNotTransfer);
        var text = GetObject<ICharSequence>(native_text, JniHandleOwnership.DoNotTransfer);
        var layout = GetObject<Layout>(native_l, JniHandleOwnership.DoNotTransfer);
        span!.DrawLeadingMargin(canvas, paint, x, dir, top, baseline, bottom, text, start, end, first, layout);
    }

    /// <summary>
    /// In LeadingMarginSpan, x is the current margin position and dir the paragraph direction, with
    /// -1 putting the margin to the right of the text; top, baseline and bottom bound the line,
    /// start and end delimit it within text, and first marks the paragraph's first line.
    /// </summary>
    [Register("drawLeadingMargin", "(Landroid/graphics/Canvas;Landroid/graphics/Paint;IIIIILjava/lang/CharSequence;IIZLandroid/text/Layout;)V", "GetDrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_Handler")]
    public virtual unsafe void DrawLeadingMargin(Canvas? c, Paint? p, int x, int dir, int top, int baseline, int bottom, ICharSequence? text, int start, int end, bool first, Layout? l)
    {
        const string id = "drawLeadingMargin.(Landroid/graphics/Canvas;Landroid/graphics/Paint;IIIIILjava/lang/CharSequence;IIZLandroid/text/Layout;)V";
        // Creates a Java local reference for the text that this method owns; the finally block
        // deletes it even if the call throws.
        IntPtr nativeText = CharSequence.ToLocalJniHandle(text);
        try
        {
            // Twelve slots, one per Java parameter in signature order: for example, the five ints
            // written IIIII after Canvas and Paint land in args[2] through args[6] as x, dir, top,
            // baseline and bottom.
            JniArgumentValue* args = stackalloc JniArgumentValue[12];
            args[0] = new JniArgumentValue(c == null ? IntPtr.Zero : c.Handle);
            args[1] = new JniArgumentValue(p == null ? IntPtr.Zero : p.Handle);
            args[2] = new JniArgumentValue(x);
            args[3] = new JniArgumentValue(dir);
            args[4] = new JniArgumentValue(top);
            args[5] = new JniArgumentValue(baseline);
            args[6] = new JniArgumentValue(bottom);
            args[7] = new JniArgumentValue(nativeText);
            args[8] = new JniArgumentValue(start);
            args[9] = new JniArgumentValue(end);
            args[10] = new JniArgumentValue(first);
            args[11] = new JniArgumentValue(l == null ? IntPtr.Zero : l.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeText);
            // Keeps each wrapper alive until the JNI call returns, so no Java reference is
            // released while Java draws with it.
            GC.KeepAlive(c);
            GC.KeepAlive(p);
            GC.KeepAlive(text);
            GC.KeepAlive(l);
        }
    }

    /// <summary>
    /// Overload for a .NET string: it wraps the text in a Java.Lang.String, forwards to the virtual
    /// ICharSequence overload, which a subclass override also serves, then disposes the wrapper to
    /// release its Java reference.
    /// </summary>
    public void DrawLeadingMargin(Canvas? c, Paint? p, int x, int dir, int top, int baseline, int bottom, string? text, int start, int end, bool first, Layout? l)
    {
        var javaText = text == null ? null : new Java.Lang.String(text);
        DrawLeadingMargin(c, p, x, dir, top, baseline, bottom, javaText, start, end, first, l);
        javaText?.Dispose();
    }

    private static Delegate GetGetLeadingMargin_ZHandler()
    {
        if (cb_getLeadingMargin_Z == null)
            cb_getLeadingMargin_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, int>(n_GetLeadingMargin_Z));
        return cb_getLeadingMargin_Z;
    }

    private static int n_GetLeadingMargin_Z(IntPtr jnienv, IntPtr native__this, bool first)
    {
        // Resolves the managed peer without taking ownership and returns its margin, overridden or
        // not, as the int Java expects.
        var span = GetObject<NumberSpan>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return span!.GetLeadingMargin(first);
    }

    /// <summary>
    /// Android calls this with first true for a paragraph's first line and false for the others,
    /// and uses the result as the margin offset from the start of the line.
    /// </summary>
    [Register("getLeadingMargin", "(Z)I", "GetGetLeadingMargin_ZHandler")]
    public virtual unsafe int GetLeadingMargin(bool first)
    {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(first);
        return _members.InstanceMethods.InvokeVirtualInt32Method("getLeadingMargin.(Z)I", this, args);
    }

    /// <summary>
    /// Ties this type to its Java class; calls look up Java methods here by name and signature
    /// joined by a dot.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/chat/span/NumberSpan", typeof(NumberSpan));
}
