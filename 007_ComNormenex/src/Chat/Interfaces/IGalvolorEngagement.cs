using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Normenex.Chat.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement']"
	[Register ("com/normenex/chat/interfaces/GalvolorEngagement", "", "Com.Normenex.Chat.Interfaces.IGalvolorEngagementInvoker")]
	public partial interface IGalvolorEngagement : IJavaObject, IJavaPeerable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.BusinessUnitID']"
	[Register ("com/normenex/chat/interfaces/GalvolorEngagement$BusinessUnitID", "", "Com.Normenex.Chat.Interfaces.IGalvolorEngagementBusinessUnitIDInvoker")]
	public partial interface IGalvolorEngagementBusinessUnitID : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.BusinessUnitID']/method[@name='businessUnitID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("businessUnitID", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$AgentGroupID;", "GetBusinessUnitID_Ljava_lang_String_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementBusinessUnitIDInvoker, Normenex.Android")]
		IGalvolorEngagementAgentGroupID BusinessUnitID (string p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.AgentGroupID']"
	[Register ("com/normenex/chat/interfaces/GalvolorEngagement$AgentGroupID", "", "Com.Normenex.Chat.Interfaces.IGalvolorEngagementAgentGroupIDInvoker")]
	public partial interface IGalvolorEngagementAgentGroupID : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.AgentGroupID']/method[@name='agentGroupID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("agentGroupID", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$BusinessRuleID;", "GetAgentGroupID_Ljava_lang_String_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementAgentGroupIDInvoker, Normenex.Android")]
		IGalvolorEngagementBusinessRuleID AgentGroupID (string p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.BusinessRuleID']"
	[Register ("com/normenex/chat/interfaces/GalvolorEngagement$BusinessRuleID", "", "Com.Normenex.Chat.Interfaces.IGalvolorEngagementBusinessRuleIDInvoker")]
	public partial interface IGalvolorEngagementBusinessRuleID : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.BusinessRuleID']/method[@name='businessRuleID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("businessRuleID", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$InitialMessage;", "GetBusinessRuleID_Ljava_lang_String_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementBusinessRuleIDInvoker, Normenex.Android")]
		IGalvolorEngagementInitialMessage BusinessRuleID (string p0);
	}
}
