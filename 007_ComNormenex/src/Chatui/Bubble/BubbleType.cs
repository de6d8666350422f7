/*
 * Exposes a Java enum of chat bubble kinds to managed code. Each static property reads one enum
 * constant from the Java class's static fields, and GetObject wraps the handle it gets back.
 * Value, both ValueOf overloads and Values call the matching Java methods. All of these go through
 * the shared _members binding. No constant is cached on the managed side, so every property read
 * and every lookup is a JNI call into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chatui.Bubble {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']"
	[global::Android.Runtime.Register ("com/normenex/chatui/bubble/BubbleType", DoNotGenerateAcw=true)]
	public sealed partial class BubbleType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='AGENT_CHART_MESSAGE']"
		[Register ("AGENT_CHART_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType AgentChartMessage {
			get {
				// The lookup key is the Java field name, a dot, then the field's JNI type
				// descriptor, and both halves must match the Java class. GetObjectValue returns a
				// new local reference, which TransferLocalRef hands to GetObject to release once
				// the wrapper is found or made.
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("AGENT_CHART_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='AGENT_MESSAGE']"
		[Register ("AGENT_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType AgentMessage {
			get {
				// Nothing is cached here: every read of this property does a fresh JNI static
				// field read, so a loop that compares many bubbles can read it once into a local.
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("AGENT_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='AGENT_MESSAGE_WITH_HEADER']"
		[Register ("AGENT_MESSAGE_WITH_HEADER")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType AgentMessageWithHeader {
			get {
				// A Java enum constant is a single object, so repeated reads of this property
				// always reach the same Java instance.
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("AGENT_MESSAGE_WITH_HEADER.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='AGENT_URL_MESSAGE']"
		[Register ("AGENT_URL_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType AgentUrlMessage {
			get {
				// The descriptor after the dot names BubbleType itself as the field type, which is
				// why the result can be wrapped straight as BubbleType with no further check.
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("AGENT_URL_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='CARD_WIDGET_INLINE_MESSAGE']"
		[Register ("CARD_WIDGET_INLINE_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType CardWidgetInlineMessage {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("CARD_WIDGET_INLINE_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='CARD_WIDGET_INLINE_MESSAGE_SPEECH']"
		[Register ("CARD_WIDGET_INLINE_MESSAGE_SPEECH")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType CardWidgetInlineMessageSpeech {
			get {
				// The _SPEECH constants are separate fields with their own names in the lookup
				// key. They are read exactly like the plain constant next to them and are not
				// derived from it.
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("CARD_WIDGET_INLINE_MESSAGE_SPEECH.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='CHAT_HEADER']"
		[Register ("CHAT_HEADER")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType ChatHeader {
			get {
				// The Register attribute and the lookup key name the same Java field, so renaming
				// the managed property alone is harmless, but changing either string breaks the
				// lookup.
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("CHAT_HEADER.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='CUSTOMER_MESSAGE']"
		[Register ("CUSTOMER_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType CustomerMessage {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("CUSTOMER_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='CUSTOMER_MESSAGE_WITH_HEADER']"
		[Register ("CUSTOMER_MESSAGE_WITH_HEADER")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType CustomerMessageWithHeader {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("CUSTOMER_MESSAGE_WITH_HEADER.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='FORM_WIDGET_INLINE_MESSAGE']"
		[Register ("FORM_WIDGET_INLINE_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType FormWidgetInlineMessage {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("FORM_WIDGET_INLINE_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='FORM_WIDGET_INLINE_MESSAGE_SPEECH']"
		[Register ("FORM_WIDGET_INLINE_MESSAGE_SPEECH")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType FormWidgetInlineMessageSpeech {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("FORM_WIDGET_INLINE_MESSAGE_SPEECH.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='OTHER_WIDGET_INLINE_MESSAGE']"
		[Register ("OTHER_WIDGET_INLINE_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType OtherWidgetInlineMessage {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("OTHER_WIDGET_INLINE_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='OTHER_WIDGET_INLINE_MESSAGE_SPEECH']"
		[Register ("OTHER_WIDGET_INLINE_MESSAGE_SPEECH")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType OtherWidgetInlineMessageSpeech {
			get {
				// Same static field read as the other properties. Each one needs its own key
				// string, because nothing maps managed property names to Java field names at run
				// time.
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("OTHER_WIDGET_INLINE_MESSAGE_SPEECH.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='QUICK_WIDGET_INLINE_MESSAGE']"
		[Register ("QUICK_WIDGET_INLINE_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType QuickWidgetInlineMessage {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("QUICK_WIDGET_INLINE_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='QUICK_WIDGET_INLINE_MESSAGE_SPEECH']"
		[Register ("QUICK_WIDGET_INLINE_MESSAGE_SPEECH")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType QuickWidgetInlineMessageSpeech {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("QUICK_WIDGET_INLINE_MESSAGE_SPEECH.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='RECEIPT_WIDGET_INLINE_MESSAGE']"
		[Register ("RECEIPT_WIDGET_INLINE_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType ReceiptWidgetInlineMessage {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("RECEIPT_WIDGET_INLINE_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='RECEIPT_WIDGET_INLINE_MESSAGE_SPEECH']"
		[Register ("RECEIPT_WIDGET_INLINE_MESSAGE_SPEECH")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType ReceiptWidgetInlineMessageSpeech {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("RECEIPT_WIDGET_INLINE_MESSAGE_SPEECH.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='SYSTEM_MESSAGE']"
		[Register ("SYSTEM_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType SystemMessage {
			get {
				// Returns a wrapper for the Java constant, not a C# enum value, so it cannot be
				// used in a C# switch on constants; compare it or use Value for a number.
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("SYSTEM_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='TRANSFER_CONNECTED_MESSAGE']"
		[Register ("TRANSFER_CONNECTED_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType TransferConnectedMessage {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("TRANSFER_CONNECTED_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='TRANSFER_START_MESSAGE']"
		[Register ("TRANSFER_START_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType TransferStartMessage {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("TRANSFER_START_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='TYPING_MESSAGE']"
		[Register ("TYPING_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType TypingMessage {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("TYPING_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='VIRTUAL_AGENT_MESSAGE']"
		[Register ("VIRTUAL_AGENT_MESSAGE")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType VirtualAgentMessage {
			get {
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("VIRTUAL_AGENT_MESSAGE.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/field[@name='VIRTUAL_AGENT_MESSAGE_HEADER']"
		[Register ("VIRTUAL_AGENT_MESSAGE_HEADER")]
		public static global::Com.Normenex.Chatui.Bubble.BubbleType VirtualAgentMessageHeader {
			get {
				// The last constant follows the same pattern: one JNI read per access and a local
				// reference released by GetObject.
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType>(_members.StaticFields.GetObjectValue("VIRTUAL_AGENT_MESSAGE_HEADER.Lcom/normenex/chatui/bubble/BubbleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// It is declared after the properties that use it, but as a static field initializer it is
		/// set before any static property of the class can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/normenex/chatui/bubble/BubbleType", typeof (BubbleType));

		/// <summary>
		/// Hides the base enum type's class_ref with this enum's own class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "SYSLIB1096:Convert to 'unsafe' code", Justification = "Required to preserve assembly interface compatibility.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "SYSLIB1096:Convert to 'unsafe' code", Justification = "Required to preserve assembly interface compatibility.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the invoke helpers which class is the
			// binding's own. Because the class is sealed, no managed subclass can differ from
			// them.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "SYSLIB1096:Convert to 'unsafe' code", Justification = "Required to preserve assembly interface compatibility.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor only wraps Java objects that already exist. No constructor here creates
		/// a Java object, so the Java enum constants are the only instances managed code can
		/// obtain.
		/// </summary>
		internal BubbleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				// The call goes through Java's virtual lookup, so whatever body the constant's
				// Java class supplies for getValue runs. The int comes back directly, with no
				// reference to free.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/normenex/chatui/bubble/BubbleType;", "")]
		public static unsafe global::Com.Normenex.Chatui.Bubble.BubbleType ValueOf (int bubbleType)
		{
			const string __id = "valueOf.(I)Lcom/normenex/chatui/bubble/BubbleType;";
			var __args = stackalloc JniArgumentValue [1];
			// The int is passed as a JNI primitive and needs no local reference, so unlike the
			// string overload there is nothing to free afterwards.
			__args [0] = new JniArgumentValue (bubbleType);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Which constant a number maps to, and what happens for an unknown one, is decided by
			// the Java method. If it returns null, the zero handle makes GetObject return null
			// despite the non-nullable return type.
			return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/normenex/chatui/bubble/BubbleType;", "")]
		public static unsafe global::Com.Normenex.Chatui.Bubble.BubbleType ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/normenex/chatui/bubble/BubbleType;";
			// For an enum, Java's valueOf(String) needs the exact constant name with its case, for
			// example "SYSTEM_MESSAGE" and not "SystemMessage". Any other name, or null, makes
			// Java throw, and that exception surfaces in managed code.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return GetObject<global::Com.Normenex.Chatui.Bubble.BubbleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is freed in finally, so it is released even when valueOf
				// throws for an unknown name.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/class[@name='BubbleType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/normenex/chatui/bubble/BubbleType;", "")]
		public static unsafe global::Com.Normenex.Chatui.Bubble.BubbleType[] Values ()
		{
			const string __id = "values.()[Lcom/normenex/chatui/bubble/BubbleType;";
			// Java's values() returns the constants in their declaration order, as a new array on
			// each call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the elements into a managed BubbleType array, and TransferLocalRef
			// frees the Java array's local reference afterwards.
			return (global::Com.Normenex.Chatui.Bubble.BubbleType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Normenex.Chatui.Bubble.BubbleType));
		}
	}
}
