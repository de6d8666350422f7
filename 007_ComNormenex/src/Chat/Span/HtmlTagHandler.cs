/*
 * Binds a Java tag handler for Android's Html parser to a .NET peer, built from a TextPaint. Java
 * delivers tags through handleTag, and the class also exposes overrideTags, which takes and
 * returns a string, plus setters for two table span objects; each managed method forwards its
 * arguments over JNI to the Java method of the same name. For each method, a cached connector
 * delegate and an n_ callback let Java reach a managed subclass override: the callback turns the
 * raw JNI handles into managed wrappers without taking ownership and calls the virtual method. The
 * string constants mirror registered Java fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Text;
using Java.Interop;
using Org.Xml.Sax;

namespace Com.Normenex.Chat.Span;

[Register("com/normenex/chat/span/HtmlTagHandler", DoNotGenerateAcw = true)]
public class HtmlTagHandler : Java.Lang.Object, Html.ITagHandler
{
    /// <summary>
    /// Each constant names its Java field in the Register attribute, but its value is a literal
    /// held in managed code, so a change on the Java side is not picked up here.
    /// </summary>
    [Register("A_ITEM")]
    public const string AItem = "HTML_TEXTVIEW_ESCAPED_A_TAG";

    [Register("DIV_ITEM")]
    public const string DivItem = "HTML_TEXTVIEW_ESCAPED_DIV_TAG";

    [Register("LIST_ITEM")]
    public const string ListItem = "HTML_TEXTVIEW_ESCAPED_LI_TAG";

    [Register("ORDERED_LIST")]
    public const string OrderedList = "HTML_TEXTVIEW_ESCAPED_OL_TAG";

    [Register("UNORDERED_LIST")]
    public const string UnorderedList = "HTML_TEXTVIEW_ESCAPED_UL_TAG";

    /// <summary>
    /// Connector delegates, each null until its Get...Handler method first builds it and reused
    /// afterwards.
    /// </summary>
    private static Delegate? cb_handleTag_ZLjava_lang_String_Landroid_text_Editable_Lorg_xml_sax_XMLReader_;
    private static Delegate? cb_overrideTags_Ljava_lang_String_;
    private static Delegate? cb_setClickableTableSpan_Lcom_normenex_chat_span_ClickableTableSpan_;
    private static Delegate? cb_setDrawTableLinkSpan_Lcom_normenex_chat_span_DrawTableLinkSpan_;

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    protected HtmlTagHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "(Landroid/text/TextPaint;)V", "")]
    public unsafe HtmlTagHandler(TextPaint? textPaint) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // The signature reads as one TextPaint reference returning void; a null paint is passed to
        // Java as a null reference.
        const string signature = "(Landroid/text/TextPaint;)V";

        // Skips creation when a Java object is already attached to this peer.
        if (Handle != IntPtr.Zero)
            return;

        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(textPaint == null ? IntPtr.Zero : textPaint.Handle);
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }
        finally
        {
            // Keeps the managed TextPaint, and with it its Java reference, alive until Java has
            // finished using its handle in the constructor.
            GC.KeepAlive(textPaint);
        }
    }

    private static Delegate GetHandleTag_ZLjava_lang_String_Landroid_text_Editable_Lorg_xml_sax_XMLReader_Handler()
    {
        if (cb_handleTag_ZLjava_lang_String_Landroid_text_Editable_Lorg_xml_sax_XMLReader_ == null)
            cb_handleTag_ZLjava_lang_String_Landroid_text_Editable_Lorg_xml_sax_XMLReader_ = JNINativeWrapper.CreateDelegate(
                new Action<IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr>(n_HandleTag_ZLjava_lang_String_Landroid_text_Editable_Lorg_xml_sax_XMLReader_));
        return cb_handleTag_ZLjava_lang_String_Landroid_text_Editable_Lorg_xml_sax_XMLReader_;
    }

    /// <summary>
    /// Java calls this for each tag: the tag name is copied into a managed string, and the Editable
    /// and XMLReader handles are wrapped as interface peers, all without taking ownership of Java's
    /// references, before dispatching to the virtual HandleTag.
    /// </summary>
    private static void n_HandleTag_ZLjava_lang_String_Landroid_text_Editable_Lorg_xml_sax_XMLReader_(IntPtr jnienv, IntPtr native__this, bool opening, IntPtr native_tag, IntPtr native_output, IntPtr native_xmlReader)
    {
        var handler = GetObject<HtmlTagHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var tag = JNIEnv.GetString(native_tag, JniHandleOwnership.DoNotTransfer);
        var output = GetObject<IEditable>(native_output, JniHandleOwnership.DoNotTransfer);
        var xmlReader = GetObject<IXMLReader>(native_xmlReader, JniHandleOwnership.DoNotTransfer);
        handler!.HandleTag(opening, tag, output, xmlReader);
    }

    /// <summary>
    /// Android's Html calls handleTag for tags it does not handle itself, with opening true for the
    /// start tag and false for the end tag, and output holding the text built so far.
    /// </summary>
    [Register("handleTag", "(ZLjava/lang/String;Landroid/text/Editable;Lorg/xml/sax/XMLReader;)V", "GetHandleTag_ZLjava_lang_String_Landroid_text_Editable_Lorg_xml_sax_XMLReader_Handler")]
    public virtual unsafe void HandleTag(bool opening, string? tag, IEditable? output, IXMLReader? xmlReader)
    {
        const string id = "handleTag.(ZLjava/lang/String;Landroid/text/Editable;Lorg/xml/sax/XMLReader;)V";
        // The tag becomes a new Java local reference owned by this method; the finally block
        // deletes it even if the call throws, so repeated calls do not fill the local reference
        // table.
        IntPtr nativeTag = JNIEnv.NewString(tag);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(opening);
            args[1] = new JniArgumentValue(nativeTag);
            // Interface arguments are cast to Java.Lang.Object to reach their handle; a null
            // argument is sent as a null reference.
            args[2] = new JniArgumentValue(output == null ? IntPtr.Zero : ((Java.Lang.Object)output).Handle);
            args[3] = new JniArgumentValue(xmlReader == null ? IntPtr.Zero : ((Java.Lang.Object)xmlReader).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeTag);
            // Keeps the wrappers alive until the JNI call has returned, so their Java references
            // cannot be released while Java uses them.
            GC.KeepAlive(output);
            GC.KeepAlive(xmlReader);
        }
    }

    private static Delegate GetOverrideTags_Ljava_lang_String_Handler()
    {
        if (cb_overrideTags_Ljava_lang_String_ == null)
            cb_overrideTags_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(
                new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_OverrideTags_Ljava_lang_String_));
        return cb_overrideTags_Ljava_lang_String_;
    }

    private static IntPtr n_OverrideTags_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_html)
    {
        var handler = GetObject<HtmlTagHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var html = JNIEnv.GetString(native_html, JniHandleOwnership.DoNotTransfer);
        // The returned string is a new local reference handed back to Java as the return value, so
        // it is not deleted here.
        return JNIEnv.NewString(handler!.OverrideTags(html));
    }

    [Register("overrideTags", "(Ljava/lang/String;)Ljava/lang/String;", "GetOverrideTags_Ljava_lang_String_Handler")]
    public virtual unsafe string? OverrideTags(string? html)
    {
        const string id = "overrideTags.(Ljava/lang/String;)Ljava/lang/String;";
        IntPtr nativeHtml = JNIEnv.NewString(html);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeHtml);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
            // TransferLocalRef lets GetString consume the Java result reference after copying its
            // text, so only nativeHtml needs cleanup in the finally block.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeHtml);
        }
    }

    private static Delegate GetSetClickableTableSpan_Lcom_normenex_chat_span_ClickableTableSpan_Handler()
    {
        if (cb_setClickableTableSpan_Lcom_normenex_chat_span_ClickableTableSpan_ == null)
            cb_setClickableTableSpan_Lcom_normenex_chat_span_ClickableTableSpan_ = JNINativeWrapper.CreateDelegate(
                new Action<IntPtr, IntPtr, IntPtr>(n_SetClickableTableSpan_Lcom_normenex_chat_span_ClickableTableSpan_));
        return cb_setClickableTableSpan_Lcom_normenex_chat_span_ClickableTableSpan_;
    }

    private static void n_SetClickableTableSpan_Lcom_normenex_chat_span_ClickableTableSpan_(IntPtr jnienv, IntPtr native__this, IntPtr native_clickableTableSpan)
    {
        // Wraps the span handle in its managed peer without taking ownership and forwards it to
        // the setter, which may be overridden.
        var handler = GetObject<HtmlTagHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var clickableTableSpan = GetObject<ClickableTableSpan>(native_clickableTableSpan, JniHandleOwnership.DoNotTransfer);
        handler!.SetClickableTableSpan(clickableTableSpan);
    }

    [Register("setClickableTableSpan", "(Lcom/normenex/chat/span/ClickableTableSpan;)V", "GetSetClickableTableSpan_Lcom_normenex_chat_span_ClickableTableSpan_Handler")]
    public virtual unsafe void SetClickableTableSpan(ClickableTableSpan? clickableTableSpan)
    {
        const string id = "setClickableTableSpan.(Lcom/normenex/chat/span/ClickableTableSpan;)V";
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Sends the span's Java handle, or a null reference; the finally block keeps the span
            // wrapper alive until Java has received the handle.
            args[0] = new JniArgumentValue(clickableTableSpan == null ? IntPtr.Zero : ((Java.Lang.Object)clickableTableSpan).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
        }
        finally
        {
            GC.KeepAlive(clickableTableSpan);
        }
    }

    private static Delegate GetSetDrawTableLinkSpan_Lcom_normenex_chat_span_DrawTableLinkSpan_Handler()
    {
        if (cb_setDrawTableLinkSpan_Lcom_normenex_chat_span_DrawTableLinkSpan_ == null)
            cb_setDrawTableLinkSpan_Lcom_normenex_chat_span_DrawTableLinkSpan_ = JNINativeWrapper.CreateDelegate(
                new Action<IntPtr, IntPtr, IntPtr>(n_SetDrawTableLinkSpan_Lcom_normenex_chat_span_DrawTableLinkSpan_));
        return cb_setDrawTableLinkSpan_Lcom_normenex_chat_span_DrawTableLinkSpan_;
    }

    private static void n_SetDrawTableLinkSpan_Lcom_normenex_chat_span_DrawTableLinkSpan_(IntPtr jnienv, IntPtr native__this, IntPtr native_drawTableLinkSpan)
    {
        // Same path as the clickable-span callback: wrap both handles without ownership, then
        // dispatch to the virtual setter.
        var handler = GetObject<HtmlTagHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var drawTableLinkSpan = GetObject<DrawTableLinkSpan>(native_drawTableLinkSpan, JniHandleOwnership.DoNotTransfer);
        handler!.SetDrawTableLinkSpan(drawTableLinkSpan);
    }

    [Register("setDrawTableLinkSpan", "(Lcom/normenex/chat/span/DrawTableLinkSpan;)V", "GetSetDrawTableLinkSpan_Lcom_normenex_chat_span_DrawTableLinkSpan_Handler")]
    public virtual unsafe void SetDrawTableLinkSpan(DrawTableLinkSpan? drawTableLinkSpan)
    {
        const string id = "setDrawTableLinkSpan.(Lcom/normenex/chat/span/DrawTableLinkSpan;)V";
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null span is passed to Java as a null reference.
            args[0] = new JniArgumentValue(drawTableLinkSpan == null ? IntPtr.Zero : ((Java.Lang.Object)drawTableLinkSpan).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
        }
        finally
        {
            GC.KeepAlive(drawTableLinkSpan);
        }
    }

    /// <summary>
    /// Ties this type to its Java class; constructors, class_ref and every call look up Java
    /// methods here by strings such as handleTag.(...)V, name and signature joined by a dot.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/normenex/chat/span/HtmlTagHandler", typeof(HtmlTagHandler));
}
