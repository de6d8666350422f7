using System;
using Android.Runtime;

namespace Com.Normenex.Chat.Constants {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']"
	[Register ("com/normenex/chat/constants/Constant", DoNotGenerateAcw=true)]
	public class Constant : global::Java.Lang.Object {
		/// <summary>
		/// Every constant in this class is a compile-time literal, so reading one never goes
		/// through JNI. This member table is used only to create and wrap instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/normenex/chat/constants/Constant", typeof (Constant));

		/// <summary>
		/// Exposes the Java class handle to other types in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Calls resolve against the Java class named above.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this decides whether a call goes directly to Java or
			// virtually through a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Constant object; transfer decides who owns the reference.
		/// </summary>
		protected Constant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='ACCEPTED']"
		[Register ("ACCEPTED")]
		public const string Accepted = "accepted";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='AGENT_ALIAS']"
		[Register ("AGENT_ALIAS")]
		public const string AgentAlias = "agent.alias";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='AGENT_ID_PROP']"
		[Register ("AGENT_ID_PROP")]
		public const string AgentIdProp = "agentID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='AUTOMATION_DATA_PROP']"
		[Register ("AUTOMATION_DATA_PROP")]
		public const string AutomationDataProp = "automaton.data";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='BUZY']"
		[Register ("BUZY")]
		public const string Buzy = "busy";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='CALL_COUNTER']"
		[Register ("CALL_COUNTER")]
		public const string CallCounter = "123";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='CHATINFO_TEXT']"
		[Register ("CHATINFO_TEXT")]
		public const string ChatinfoText = "Customer requested Chat Info";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='CLIENT_DISPLAY_TEXT_PROP']"
		[Register ("CLIENT_DISPLAY_TEXT_PROP")]
		public const string ClientDisplayTextProp = "client.display.text";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='DATA_AUTOMATON_ID']"
		[Register ("DATA_AUTOMATON_ID")]
		public const string DataAutomatonId = "data-automaton-id=\"";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='DENIED']"
		[Register ("DENIED")]
		public const string Denied = "denied";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='DISPLAY_TEXT_PROP']"
		[Register ("DISPLAY_TEXT_PROP")]
		public const string DisplayTextProp = "display.text";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='E']"
		[Register ("E")]
		public const string E = "#EmptyAnswer";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='EA']"
		[Register ("EA")]
		public const string Ea = "##EmptyAnswer</div>";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='EAN']"
		[Register ("EAN")]
		public const string Ean = "##EmptyAnswer";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='GETMSG_LAST']"
		[Register ("GETMSG_LAST")]
		public const string GetmsgLast = "lastItem";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='GUIDE_REM']"
		[Register ("GUIDE_REM")]
		public const string GuideRem = "remove";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='MEMBER_TYPE']"
		[Register ("MEMBER_TYPE")]
		public const string MemberType = "chatroom.member.type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='MESSAGE_DATA_PROP']"
		[Register ("MESSAGE_DATA_PROP")]
		public const string MessageDataProp = "messageData";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='MESSAGE_TEXT_PROP']"
		[Register ("MESSAGE_TEXT_PROP")]
		public const string MessageTextProp = "messageText";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='MODE']"
		[Register ("MODE")]
		public const string Mode = "tc.mode";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='MSG_TIMESTAMP']"
		[Register ("MSG_TIMESTAMP")]
		public const string MsgTimestamp = "messageTimestamp";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='OFFLINE']"
		[Register ("OFFLINE")]
		public const string Offline = "offline";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='ONLINE']"
		[Register ("ONLINE")]
		public const string Online = "online";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='PRE_EAN']"
		[Register ("PRE_EAN")]
		public const string PreEan = ">##EmptyAnswer";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='QUEUED']"
		[Register ("QUEUED")]
		public const string Queued = "queued";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='RICH_INLINE']"
		[Register ("RICH_INLINE")]
		public const string RichInline = "inline";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='SCRIPT_ID']"
		[Register ("SCRIPT_ID")]
		public const string ScriptId = "script.id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='START_CALL']"
		[Register ("START_CALL")]
		public const string StartCall = "Start call";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='STATE_ASSIGNED']"
		[Register ("STATE_ASSIGNED")]
		public const string StateAssigned = "assigned";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='STATE_CLOSED']"
		[Register ("STATE_CLOSED")]
		public const string StateClosed = "closed";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='STATE_PROP']"
		[Register ("STATE_PROP")]
		public const string StateProp = "state";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='STATE_QUEUED']"
		[Register ("STATE_QUEUED")]
		public const string StateQueued = "queued";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='STATE_TRANSFER']"
		[Register ("STATE_TRANSFER")]
		public const string StateTransfer = "transfer";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='STATE_TYPING']"
		[Register ("STATE_TYPING")]
		public const string StateTyping = "agentIsTyping";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='STATE_WEBCALL_ACTION']"
		[Register ("STATE_WEBCALL_ACTION")]
		public const string StateWebcallAction = "chat.webCall.action";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='TIMESTAMP']"
		[Register ("TIMESTAMP")]
		public const string Timestamp = "timestamp";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='TIME_LOG']"
		[Register ("TIME_LOG")]
		public const string TimeLog = "time.log";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='TYPE_CARD']"
		[Register ("TYPE_CARD")]
		public const string TypeCard = "card";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='TYPE_FORM']"
		[Register ("TYPE_FORM")]
		public const string TypeForm = "form";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='TYPE_QUICK_REPLY']"
		[Register ("TYPE_QUICK_REPLY")]
		public const string TypeQuickReply = "quickreply";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='TYPE_RECEIPT']"
		[Register ("TYPE_RECEIPT")]
		public const string TypeReceipt = "receipt";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/field[@name='VADP']"
		[Register ("VADP")]
		public const string Vadp = "vaDataPass";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.normenex.chat.constants']/class[@name='Constant']/constructor[@name='Constant' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Constant () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first, so a second Java object
			// must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// The runtime type is passed so that a managed subclass gets its matching Java class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The new local reference is owned by this wrapper from here on.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes peer registration, which needs the handle set in the previous step.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
