using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Normenex.Chat.Interfaces
{
	/// <summary>
	///  
	///  
	///  Launch the app with the desired business unit ID </summary>
	///  <example>
	///  <code> 
	///      GalvolorEngagement.businessUnit("Enter BusinessUnitID")
	///          .siteID("Enter SiteID")
	///          .phoneNumber("Enter phoneNumber/Normenex cloud domain")
	///          .build()
	///  </code> </example>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']"
	[Register("com/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder", "", "Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker")]
	public interface IGalvolorEngagementEngagementBuilder : IJavaObject
	{

		/// <summary>
		///  
		/// <para>     HashMap<string, string></para>
		/// <para>     String input - example      String commands ="5,MyOrder"</para>
		/// <para>     String key  - case sensitive for Color :setBCAttributes</para>
		///  
		/// </summary>
		/// <returns>
		///     Returns BUilder Object with header 
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='agentAttributes' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String>']]"
		[Register("agentAttributes", "(Ljava/util/HashMap;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetAgentAttributes_Ljava_util_HashMap_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder AgentAttributes(IDictionary<string, string> p0);

		/// <summary>
		///     To swith between automation ids based on the channel </summary>
		/// <returns>
		///     Returns BUilder Object with header 
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='automationID' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register("automationID", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetAutomationID_JHandler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder AutomationID(long p0);

		/// <summary>
		///  
		///  
		/// <para>     HashMap<string, string></para>
		/// <para>     String input - example      String commands ="5,MyOrder"</para>
		/// <para>     String key  - case sensitive for Color :setBCAttributes</para>
		///  
		/// </summary>
		/// <returns>
		///     Returns BUilder Object with header 
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='brAttributes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("brAttributes", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetBrAttributes_Ljava_lang_String_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder BrAttributes(string p0);

		/// <summary>
		///     Call this method to build the configuration with the data set in the Builder Object.
		/// </summary>
		/// <example>
		///  <code> 
		/// GalvolorEngager.businessUnit("Enter BusinessUnitID")
		///         .siteID("Enter SiteID")
		///         .phoneNumber("Enter phoneNumber")
		///         .build();
		/// </code> </example>
		/// <returns>
		///     Return Default Normenex Engagement Object 
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='build' and count(parameter)=0]"
		[Register("build", "()Lcom/normenex/chat/interfaces/GalvolorEngagement;", "GetBuildHandler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagement Build();

		/// <summary>
		///     Call this method to build the configuration with the data set in the Builder Object.
		/// </summary>
		/// <param name="Input">
		///     String
		/// </param>
		/// <returns>
		///     Returns Default Normenex Engagement Object
		/// </returns>
		/// <example>
		///  <code> 
		/// GalvolorEngager.businessUnit("Enter BusinessUnitID")
		///         .siteID("Enter SiteID")
		///         .phoneNumber("Enter phoneNumber")
		///         .build();
		/// </code> </example>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='businessRuleName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("businessRuleName", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetBusinessRuleName_Ljava_lang_String_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder BusinessRuleName(string p0);

		/// <summary>
		///     Call this method to build the configuration with the data set in the Builder Object.
		/// </summary>
		/// <param name="Input">
		///     Boolean 
		/// </param>
		/// <returns>
		///     Returns Default Normenex Engagement Object
		///  
		/// 
		/// </returns>
		/// <example>
		///  <code> 
		/// GalvolorEngager.businessUnit("Enter BusinessUnitID")
		///         .siteID ("Enter SiteID")
		///         .phoneNumber ("Enter phoneNumber")
		///         .isASync (false)
		///         .build();
		/// </code> </example>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='isAsyncEngagement' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("isAsyncEngagement", "(Z)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetIsAsyncEngagement_ZHandler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder IsAsyncEngagement(bool p0);

		/// <summary>
		///     Call this method to build the configuration with the data set in the Builder Object.
		/// </summary>
		/// <param name="Input">
		///     LaunchTypes 
		/// </param>
		/// <returns>
		///     Returns Default Normenex Engagement Object
		/// </returns>
		/// <example>
		///  <code>
		/// GalvolorEngager.businessUnit("Enter BusinessUnitID")
		///         .siteID("Enter SiteID")
		///         .phoneNumber("Enter phoneNumber")
		///         .dlaunchType(LaunchTypes.CHATBOT)
		///         .build();
		/// </code> </example>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='launchType' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.constants.LaunchTypes']]"
		[Register("launchType", "(Lcom/normenex/chat/constants/LaunchTypes;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetLaunchType_Lcom_normenex_chat_constants_LaunchTypes_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder LaunchType(global::Com.Normenex.Chat.Constants.LaunchTypes p0);

		/// <summary>
		///     Call this method to build the configuration with the data set in the Builder Object.
		/// </summary>
		/// <param name="Input">
		///     String
		/// </param>
		/// <returns>
		///     Returns Default Normenex Engagement Object 
		/// </returns>
		/// <example>
		///  <code> 
		/// GalvolorEngager.businessUnit("Enter BusinessUnitID")
		///         .siteID ("Enter SiteID")
		///         .phoneNumber ("Enter phoneNumber")
		///         .openerMessage ("Enter openerMessage/DisplayText")
		///         .build();
		/// </code> </example>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='openerMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("openerMessage", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetOpenerMessage_Ljava_lang_String_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder OpenerMessage(string p0);

		/// <summary>
		///     To swith between automation ids based on the channel </summary>
		/// <returns>
		///     Returns BUilder Object with header 
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='pageID' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register("pageID", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetPageID_JHandler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder PageID(long p0);

		/// <summary>
		///     To swith between automation ids based on the channel </summary>
		/// <returns>
		///     Returns BUilder Object with header 
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='prioity' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register("prioity", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetPrioity_JHandler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder Prioity(long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='queueMessagingSpecID' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register("queueMessagingSpecID", "(J)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetQueueMessagingSpecID_JHandler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder QueueMessagingSpecID(long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='queueThreshold' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register("queueThreshold", "(D)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetQueueThreshold_DHandler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder QueueThreshold(double p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='scriptID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("scriptID", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetScriptID_Ljava_lang_String_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder ScriptID(string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='setAutoDataMap' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("setAutoDataMap", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetSetAutoDataMap_Ljava_lang_String_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder SetAutoDataMap(string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='setAutomatonFields' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("setAutomatonFields", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetSetAutomatonFields_Ljava_lang_String_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder SetAutomatonFields(string p0);

		/// <summary>
		///     Call this method to build the configuration with the data set in the Builder Object.
		/// </summary>
		/// <returns>
		///     Returns Default Normenex Engagement Object
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='setErrorListener' and count(parameter)=1 and parameter[1][@type='com.normenex.Listener.OnErrorListener']]"
		[Register("setErrorListener", "(Lcom/normenex/Listener/OnErrorListener;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetSetErrorListener_Lcom_normenex_Listener_OnErrorListener_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder SetErrorListener(global::Com.Normenex.Listener.IOnErrorListener p0);

		/// <summary>
		///     Call this method to build the configuration with the data set in the Builder Object.
		/// </summary>
		/// <returns>
		///     Returns Default Normenex Engagement Object
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.EngagementBuilder']/method[@name='setSuccessListener' and count(parameter)=1 and parameter[1][@type='com.normenex.Listener.OnSuccessListener']]"
		[Register("setSuccessListener", "(Lcom/normenex/Listener/OnSuccessListener;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetSetSuccessListener_Lcom_normenex_Listener_OnSuccessListener_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementEngagementBuilderInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder SetSuccessListener(global::Com.Normenex.Listener.IOnSuccessListener p0);
	}

	/// <summary>
	///  
	///  
	///  Launch the app with the desired business unit ID </summary>
	///  <example>
	///  <code> 
	///      GalvolorEngagement.businessUnit("Enter BusinessUnitID")
	///          .siteID("Enter SiteID")
	///          .phoneNumber("Enter phoneNumber/Normenex cloud domain")
	///          .build()
	///  </code> </example>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.InitialMessage']"
	[Register("com/normenex/chat/interfaces/GalvolorEngagement$InitialMessage", "", "Com.Normenex.Chat.Interfaces.IGalvolorEngagementInitialMessageInvoker")]
	public interface IGalvolorEngagementInitialMessage : IJavaObject
	{
		/// <summary>
		///     This parameter is required, if you want to get messages from va bot for customer. </summary>
		/// <param name="Input">
		///     customer question 
		/// </param>
		/// <example>
		///  <code>
		/// GalvolorEngager.businessUnit("Enter BusinessUnitID")
		///         .siteID("Enter SiteID")
		///         .phoneNumber("Enter phoneNumber")
		///         .initialMessage("I need to speak with Billing Department")
		///         .dlaunchType(LaunchTypes.CHATBOT or LaunchTypes.CHATBOT)
		///         .build();
		/// </code> </example>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.InitialMessage']/method[@name='initialMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("initialMessage", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$EngagementBuilder;", "GetInitialMessage_Ljava_lang_String_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementInitialMessageInvoker, Normenex.Android")]
		IGalvolorEngagementEngagementBuilder InitialMessage(string p0);
	}

	/// <summary>
	///  
	///  
	///  Launch the app with the desired business unit ID </summary>
	///  <example>
	///  <code> 
	///      GalvolorEngagement.businessUnit("Enter BusinessUnitID")
	///          .siteID("Enter SiteID")
	///          .phoneNumber("Enter phoneNumber/Normenex cloud domain")
	///          .build()
	///  </code> </example>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.PhoneNumber']"
	[Register("com/normenex/chat/interfaces/GalvolorEngagement$PhoneNumber", "", "Com.Normenex.Chat.Interfaces.IGalvolorEngagementPhoneNumberInvoker")]
	public interface IGalvolorEngagementPhoneNumber : IJavaObject
	{

		/// <summary>
		///     Call this method get Engagement builder class for configuration settings </summary>
		/// <param name="Input">
		///     <para>     String 
		///  
		/// </para>
		/// </param>
		/// <returns>
		///     Returns Phonenumber builder object
		/// </returns>
		/// <example>
		///  <code>  
		///      Galvolor.businessUnit("Enter BusinessUnitID")
		///         .siteID("Enter SiteID")
		///         .phoneNumber("Enter phoneNumber");
		///  </code> </example>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.PhoneNumber']/method[@name='phoneNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("phoneNumber", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$SiteID;", "GetPhoneNumber_Ljava_lang_String_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementPhoneNumberInvoker, Normenex.Android")]
		IGalvolorEngagementSiteID PhoneNumber(string p0);
	}

	/// <summary>
	///  
	///  
	///  Launch the app with the desired business unit ID </summary>
	///  <example>
	///  <code> 
	///      GalvolorEngagement.businessUnit("Enter BusinessUnitID")
	///          .siteID("Enter SiteID")
	///          .phoneNumber("Enter phoneNumber/Normenex cloud domain")
	///          .build()
	///  </code> </example>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.SiteID']"
	[Register("com/normenex/chat/interfaces/GalvolorEngagement$SiteID", "", "Com.Normenex.Chat.Interfaces.IGalvolorEngagementSiteIDInvoker")]
	public interface IGalvolorEngagementSiteID : IJavaObject
	{

		/// <summary>
		///     Call this method to get Phone number builder object </summary>
		/// <param name="Input">
		///     <para>      String</para>
		/// 
		/// 
		///  
		/// </param>
		/// <returns>
		///     Returns SiteID builder object
		/// </returns>
		/// <example>
		///  <code>  
		///      Galvolor.businessUnit("Enter BusinessUnitID")
		///         .siteID("Enter SiteID")
		///         .phoneNumber("Enter phoneNumber");
		///  </code> </example>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chat.interfaces']/interface[@name='GalvolorEngagement.SiteID']/method[@name='siteID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("siteID", "(Ljava/lang/String;)Lcom/normenex/chat/interfaces/GalvolorEngagement$BusinessUnitID;", "GetSiteID_Ljava_lang_String_Handler:Com.Normenex.Chat.Interfaces.IGalvolorEngagementSiteIDInvoker, Normenex.Android")]
		IGalvolorEngagementBusinessUnitID SiteID(string p0);
	}
}
namespace Com.Normenex.Chatui.Bubble
{

	/// <summary>
	///     
	///  * <code>
	///  *     normenexChat.setOnMessageScript(new OnMessageScript() { </para>
	///  *  
	///  *    public void onNewScript(String command) { </para>
	///  *             <for case command> </para>
	///  *            <string msg ="enter your name" > </para>
	///  *    }
	///  * });
	///  * </code> </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.chatui.bubble']/interface[@name='OnCustomerMessage']"
	[Register("com/normenex/chatui/bubble/OnCustomerMessage", "", "Com.Normenex.Chatui.Bubble.IOnCustomerMessageInvoker")]
	public interface IOnCustomerMessage : IJavaObject
	{

		/// <summary>
		///     This callback will update scripts on new os cmds. </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/interface[@name='OnCustomerMessage']/method[@name='onInfoCmd' and count(parameter)=0]"
		[Register("onInfoCmd", "()V", "GetOnInfoCmdHandler:Com.Normenex.Chatui.Bubble.IOnCustomerMessageInvoker, Normenex.Android")]
		void OnInfoCmd();

		/// <summary>
		///     The callback for new value.</summary>
		/// <param name="p0">
		///     String msg</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.chatui.bubble']/interface[@name='OnCustomerMessage']/method[@name='onNewMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("onNewMessage", "(Ljava/lang/String;)V", "GetOnNewMessage_Ljava_lang_String_Handler:Com.Normenex.Chatui.Bubble.IOnCustomerMessageInvoker, Normenex.Android")]
		void OnNewMessage(string p0);
	}
}
namespace Com.Normenex.Listener
{

	/// <summary>
	///    
	///  * <code>
	///  *     normenexChat.setFragmentPopedListener(new FragmentPopedListener() { </para>
	///  *  
	///  *    public void fragmentDetached() </para>
	///  *    {
	///  *       hide nav button/bar.... 
	///  *    }
	///  * });
	///  * </code> </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='FragmentPopedListener']"
	[Register("com/normenex/Listener/FragmentPopedListener", "", "Com.Normenex.Listener.IFragmentPopedListenerInvoker")]
	public interface IFragmentPopedListener : IJavaObject
	{

		/// <summary>
		///     Whenever fragment resumed. Please stop calling extra services which supports for fragment functionality. </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='FragmentPopedListener']/method[@name='fragmentDetached' and count(parameter)=0]"
		[Register("fragmentDetached", "()V", "GetFragmentDetachedHandler:Com.Normenex.Listener.IFragmentPopedListenerInvoker, Normenex.Android")]
		void FragmentDetached();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='GetMessageListener']"
	[Register("com/normenex/Listener/GetMessageListener", "", "Com.Normenex.Listener.IGetMessageListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public interface IGetMessageListener : global::Com.Normenex.Listener.IOnSuccessListener
	{

		/// <summary>
		///      Recieve callback when conversation restored from server .
		///  </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='GetMessageListener']/method[@name='onRestoreFinished' and count(parameter)=0]"
		[Register("onRestoreFinished", "()V", "GetOnRestoreFinishedHandler:Com.Normenex.Listener.IGetMessageListenerInvoker, Normenex.Android")]
		void OnRestoreFinished();
	}

	/// <summary>
	///     
	///  * <code>
	///  *     normenexChat.setOnNinaMessageListener(new NinaTransitionListener() { </para>
	///  *  
	///  *    public void onNinaTransition(String command) { </para>
	///  *             <for case command> </para>
	///  *            <string msg ="enter your name" > </para>
	///  *    }
	///  * });
	///  * </code> </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='NinaTransitionListener']"
	[Register("com/normenex/Listener/NinaTransitionListener", "", "Com.Normenex.Listener.INinaTransitionListenerInvoker")]
	public interface INinaTransitionListener : IJavaObject
	{

		/// <summary>
		///     The callback for avmessages.</summary>
		/// <param name="p0">
		///     NinaTransitionMessage msg
		///  </param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='NinaTransitionListener']/method[@name='interceptVAMessage' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.Responses.GetMessageResponse']]"
		[Register("interceptVAMessage", "(Lcom/normenex/chat/Responses/GetMessageResponse;)V", "GetInterceptVAMessage_Lcom_normenex_chat_Responses_GetMessageResponse_Handler:Com.Normenex.Listener.INinaTransitionListenerInvoker, Normenex.Android")]
		void InterceptVAMessage(global::Com.Normenex.Chat.Responses.GetMessageResponse p0);

		/// <summary>
		///     The callback for transitions.</summary>
		/// <param name="p0">
		///     String</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='NinaTransitionListener']/method[@name='onNinaTransition' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("onNinaTransition", "(Ljava/lang/String;)V", "GetOnNinaTransition_Ljava_lang_String_Handler:Com.Normenex.Listener.INinaTransitionListenerInvoker, Normenex.Android")]
		void OnNinaTransition(string p0);

		/// <summary>
		///     The callback for new value.</summary>
		/// <param name="p0">
		///     String msg</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='NinaTransitionListener']/method[@name='onVAMessage' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.Responses.GetMessageResponse']]"
		[Register("onVAMessage", "(Lcom/normenex/chat/Responses/GetMessageResponse;)V", "GetOnVAMessage_Lcom_normenex_chat_Responses_GetMessageResponse_Handler:Com.Normenex.Listener.INinaTransitionListenerInvoker, Normenex.Android")]
		void OnVAMessage(global::Com.Normenex.Chat.Responses.GetMessageResponse p0);
	}

	/// <summary>
	///  OnErrorListener
	/// <para>    Override  method onErrorResponse</para>
	/// <para> * <code>
	/// * </para>
	/// <para> *NormenexChatUI galvolorChat_Nina  = new NormenexChatUI(.builder) </para>
	/// <para> *        .setErrorListener(new OnErrorListener(){   </para>
	/// <para> *    //your code...
	///  </para>
	/// <para> *    }
	/// </para>
	/// <para> * }
	///  </para></summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='OnErrorListener']"
	[Register("com/normenex/Listener/OnErrorListener", "", "Com.Normenex.Listener.IOnErrorListenerInvoker")]
	public interface IOnErrorListener : IJavaObject
	{

		/// <summary>
		///  returns response from the server. 
		/// <para> *If the response is having error object or not successful , </para>
		/// <para> *this callback will get the response in response </para>
		/// <para> </para>
		/// <para> *The sdk call this method whenever error occur.
		/// </para>
		/// <para> 
		/// </para>
		/// <para> *If app is having any setError Listener  on error </para>
		/// <para> *sdk will call app callback as well to notify. </para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='OnErrorListener']/method[@name='onErrorResponse' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.Responses.Response']]"
		[Register("onErrorResponse", "(Lcom/normenex/chat/Responses/Response;)V", "GetOnErrorResponse_Lcom_normenex_chat_Responses_Response_Handler:Com.Normenex.Listener.IOnErrorListenerInvoker, Normenex.Android")]
		void OnErrorResponse(global::Com.Normenex.Chat.Responses.Response p0);
	}

	/// <summary>
	///     Hybird engage listener. </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='OnHybridEngageListener']"
	[Register("com/normenex/Listener/OnHybridEngageListener", "", "Com.Normenex.Listener.IOnHybridEngageListenerInvoker")]
	public interface IOnHybridEngageListener : IJavaObject
	{

		/// <summary>
		///     calls successfully restoring message and pass the information about agent assigned call. </summary>
		/// <param name="p0">
		///     agent details like agent name, agent image etc. </param>
		/// <param name="p1">
		///     attributes provided from the engine. </param>
		/// <param name="p2">
		///     information about whether its a call or chat. </param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='OnHybridEngageListener']/method[@name='onEngageCall' and count(parameter)=3 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String>'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.String>'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.String>']]"
		[Register("onEngageCall", "(Ljava/util/HashMap;Ljava/util/HashMap;Ljava/util/HashMap;)V", "GetOnEngageCall_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Handler:Com.Normenex.Listener.IOnHybridEngageListenerInvoker, Normenex.Android")]
		void OnEngageCall(IDictionary<string, string> p0, IDictionary<string, string> p1, IDictionary<string, string> p2);

		/// <summary>
		///     calls successfully posting message and pass the information about agent assigned call. </summary>
		/// <param name="p0">
		///     agent details like agent name, agent image etc. </param>
		/// <param name="p1">
		///     attributes provided from the engine. </param>
		/// <param name="p2">
		///     information about whether its a call or chat. </param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='OnHybridEngageListener']/method[@name='onEngageRequest' and count(parameter)=3 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String>'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.String>'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.String>']]"
		[Register("onEngageRequest", "(Ljava/util/HashMap;Ljava/util/HashMap;Ljava/util/HashMap;)V", "GetOnEngageRequest_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Handler:Com.Normenex.Listener.IOnHybridEngageListenerInvoker, Normenex.Android")]
		void OnEngageRequest(IDictionary<string, string> p0, IDictionary<string, string> p1, IDictionary<string, string> p2);

		/// <summary>
		///     returns total pending messages to fetch from the server. </summary>
		/// <param name="p0">
		///     The number of pending messages. </param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='OnHybridEngageListener']/method[@name='onPendingAsyncMessages' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("onPendingAsyncMessages", "(I)V", "GetOnPendingAsyncMessages_IHandler:Com.Normenex.Listener.IOnHybridEngageListenerInvoker, Normenex.Android")]
		void OnPendingAsyncMessages(int p0);
	}

	/// <summary>
	///  OnSuccessListener Response if the request was successful.
	/// <para> Clients can then inspect the object and react accordingly</para>
	/// <para> Override  method  </para>
	/// <para> Example OnSucccess method(OnSuccessListener<T>)</para>
	/// <para> * <code>
	/// * </para>
	/// <para> * </para>
	/// <para> *galvolorEngager.setSuccessListener(new OnSuccessListener<T>()  </para>
	/// <para> * {
	/// </para>
	/// <para>    @Override </para>
	/// <para>    public void onResponse(@NonNull T Response)
	/// </para>
	/// <para>   {
	/// </para>
	/// <para> //example
	/// </para>
	/// <para> //if (response instanceof WindowStateListener )
	/// </para>
	/// <para> // return;
	/// </para>
	/// <para>    }
	/// </para>
	/// <para>    @Override 
	/// </para>
	/// <para>  })
	/// </para>
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='OnSuccessListener']"
	[Register("com/normenex/Listener/OnSuccessListener", "", "Com.Normenex.Listener.IOnSuccessListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public interface IOnSuccessListener : IJavaObject
	{

		/// <summary>
		///     this method invoked when client request is successful and returns embed response object. </summary>
		/// <param name="p0">
		///     generic type of response object </param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='OnSuccessListener']/method[@name='onResponse' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register("onResponse", "(Ljava/lang/Object;)V", "GetOnResponse_Ljava_lang_Object_Handler:Com.Normenex.Listener.IOnSuccessListenerInvoker, Normenex.Android")]
		void OnResponse(Java.Lang.Object p0);
	}

	/// <summary>
	///     
	///  * <code>
	///  *     normenexChat.setOnrecommendationListener(new RecommendationListener() { </para>
	///  *  
	///  *    public void recommendationListener(RecommendationResponse rcResponse) { </para>
	///  *        <for case jump from scrren to screen> </para>
	///  *        rcResponse .getRecoMessage();
	///  *    }
	///  * });
	///  * </code> </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='RecommendationListener']"
	[Register("com/normenex/Listener/RecommendationListener", "", "Com.Normenex.Listener.IRecommendationListenerInvoker")]
	public interface IRecommendationListener : IJavaObject
	{

		/// <summary>
		///     The callback for Recommendation.</summary>
		/// <param name="p0">
		///     String msg
		///    
		///  </param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='RecommendationListener']/method[@name='onRecommendation' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.Responses.RecommendationResponse']]"
		[Register("onRecommendation", "(Lcom/normenex/chat/Responses/RecommendationResponse;)V", "GetOnRecommendation_Lcom_normenex_chat_Responses_RecommendationResponse_Handler:Com.Normenex.Listener.IRecommendationListenerInvoker, Normenex.Android")]
		void OnRecommendation(global::Com.Normenex.Chat.Responses.RecommendationResponse p0);
	}

	/// <summary>
	///  This listener is used to take callbacks to host activity <para>
	/// </para>
	///  * normenexChat.setWindowStateListener(new WindowStateListener(){
	///  *    </para>
	///  *    public void onAssigned(String message){
	///  *     </para>
	///  *   
	///  *      binding.title.setText("Agent Assined");
	///  *     binding.title.setVisibility(View.VISIBLE);
	///  *    }
	///  *
	///  *    </para>
	///  *    public void onEngagementCreated(){ 
	///  *     </para>
	///  *      binding.progressbar.setVisibility(View.GONE);
	///  *    }
	///  *
	///  *   </para>
	///  *   public void onClosed() { 
	///  *     </para>
	///  *   }
	///  *
	///  *    </para>
	///  *   public void onMinimized() { 
	///  *   </para>
	///  *    }
	///  * });
	///  * </code> </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='WindowStateListener']"
	[Register("com/normenex/Listener/WindowStateListener", "", "Com.Normenex.Listener.IWindowStateListenerInvoker")]
	public interface IWindowStateListener : IJavaObject
	{

		/// <summary>
		///     When Agent assigned. this method will be called. </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='WindowStateListener']/method[@name='onAssigned' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("onAssigned", "(Ljava/lang/String;)V", "GetOnAssigned_Ljava_lang_String_Handler:Com.Normenex.Listener.IWindowStateListenerInvoker, Normenex.Android")]
		void OnAssigned(string p0);

		/// <summary>
		///     When Activity getting closed this method will be called. </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='WindowStateListener']/method[@name='onClosed' and count(parameter)=0]"
		[Register("onClosed", "()V", "GetOnClosedHandler:Com.Normenex.Listener.IWindowStateListenerInvoker, Normenex.Android")]
		void OnClosed();

		/// <summary>
		///     When the chat conversation is resolved at either bot or agent side <para>   </para> and conversation wont have an agent in waiting queue. </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='WindowStateListener']/method[@name='onConversationResolved' and count(parameter)=0]"
		[Register("onConversationResolved", "()V", "GetOnConversationResolvedHandler:Com.Normenex.Listener.IWindowStateListenerInvoker, Normenex.Android")]
		void OnConversationResolved();

		/// <summary>
		///     When the engagement is created . this method will be called. </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='WindowStateListener']/method[@name='onEngagementCreated' and count(parameter)=0]"
		[Register("onEngagementCreated", "()V", "GetOnEngagementCreatedHandler:Com.Normenex.Listener.IWindowStateListenerInvoker, Normenex.Android")]
		void OnEngagementCreated();

		/// <summary>
		///     When the chat conversation ended. this method will be called. </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='WindowStateListener']/method[@name='onEngagementEnded' and count(parameter)=0]"
		[Register("onEngagementEnded", "()V", "GetOnEngagementEndedHandler:Com.Normenex.Listener.IWindowStateListenerInvoker, Normenex.Android")]
		void OnEngagementEnded();

		/// <summary>
		///     when chat window getting into error state we can use this callback to close the window. 
		/// <para> example MessagingErrorState.MA_UNAVAILABLE, </para>
		/// <para> MessagingErrorState.CONVERSATION_ENDED,
		/// </para>
		/// <para> MessagingErrorState.UNKNOWN</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='WindowStateListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.normenex.chat.constants.MessagingErrorState']]"
		[Register("onError", "(Lcom/normenex/chat/constants/MessagingErrorState;)V", "GetOnError_Lcom_normenex_chat_constants_MessagingErrorState_Handler:Com.Normenex.Listener.IWindowStateListenerInvoker, Normenex.Android")]
		void OnError(global::Com.Normenex.Chat.Constants.MessagingErrorState p0);

		/// <summary>
		///     When user/client just minimized chat window this method will be called. </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.Listener']/interface[@name='WindowStateListener']/method[@name='onMinimized' and count(parameter)=0]"
		[Register("onMinimized", "()V", "GetOnMinimizedHandler:Com.Normenex.Listener.IWindowStateListenerInvoker, Normenex.Android")]
		void OnMinimized();
	}
}
namespace Com.Normenex.Richengine.Jexpp.Parser
{

	/// <summary>
	///  Abstract variable set to be implemented by String Tokenizer.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/interface[@name='AbstractVariableSet']"
	[Register("com/normenex/richengine/jexpp/parser/AbstractVariableSet", "", "Com.Normenex.Richengine.Jexpp.Parser.IAbstractVariableSetInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public interface IAbstractVariableSet : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.jexpp.parser']/interface[@name='AbstractVariableSet']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("get", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGet_Ljava_lang_String_Handler:Com.Normenex.Richengine.Jexpp.Parser.IAbstractVariableSetInvoker, Normenex.Android")]
		Java.Lang.Object Get(string p0);
	}
}
namespace Com.Normenex.Richengine.Render
{

	/// <summary>
	///  Annotation used to identify view instances that we can track.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render']/interface[@name='DynamicViewId']"
	[Register("com/normenex/richengine/render/DynamicViewId", "", "Com.Normenex.Richengine.Render.IDynamicViewIdInvoker")]
	public interface IDynamicViewId : global::Java.Lang.Annotation.IAnnotation
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render']/interface[@name='DynamicViewId']/method[@name='id' and count(parameter)=0]"
		[Register("id", "()Ljava/lang/String;", "GetIdHandler:Com.Normenex.Richengine.Render.IDynamicViewIdInvoker, Normenex.Android")]
		string Id();
	}
}
namespace Com.Normenex.Richengine.Render.Widgets
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ContainerViewModifier']"
	[Register("com/normenex/richengine/render/widgets/ContainerViewModifier", "", "Com.Normenex.Richengine.Render.Widgets.IContainerViewModifierInvoker")]
	public interface IContainerViewModifier : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ContainerViewModifier']/method[@name='addContainerSeparator' and count(parameter)=0]"
		[Register("addContainerSeparator", "()V", "GetAddContainerSeparatorHandler:Com.Normenex.Richengine.Render.Widgets.IContainerViewModifierInvoker, Normenex.Android")]
		void AddContainerSeparator();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ContainerViewModifier']/method[@name='addContainerSeparatorSpace' and count(parameter)=0]"
		[Register("addContainerSeparatorSpace", "()V", "GetAddContainerSeparatorSpaceHandler:Com.Normenex.Richengine.Render.Widgets.IContainerViewModifierInvoker, Normenex.Android")]
		void AddContainerSeparatorSpace();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ContainerViewModifier']/method[@name='modifyContainerAlignment' and count(parameter)=0]"
		[Register("modifyContainerAlignment", "()V", "GetModifyContainerAlignmentHandler:Com.Normenex.Richengine.Render.Widgets.IContainerViewModifierInvoker, Normenex.Android")]
		void ModifyContainerAlignment();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ContainerViewModifier']/method[@name='modifyContainerSize' and count(parameter)=0]"
		[Register("modifyContainerSize", "()V", "GetModifyContainerSizeHandler:Com.Normenex.Richengine.Render.Widgets.IContainerViewModifierInvoker, Normenex.Android")]
		void ModifyContainerSize();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ContainerViewModifier']/method[@name='modifyContainerSpace' and count(parameter)=0]"
		[Register("modifyContainerSpace", "()V", "GetModifyContainerSpaceHandler:Com.Normenex.Richengine.Render.Widgets.IContainerViewModifierInvoker, Normenex.Android")]
		void ModifyContainerSpace();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ItemContainerContext']"
	[Register("com/normenex/richengine/render/widgets/ItemContainerContext", "", "Com.Normenex.Richengine.Render.Widgets.IItemContainerContextInvoker")]
	public interface IItemContainerContext : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ItemContainerContext']/method[@name='setBackgroundColor' and count(parameter)=0]"
		[Register("setBackgroundColor", "()V", "GetSetBackgroundColorHandler:Com.Normenex.Richengine.Render.Widgets.IItemContainerContextInvoker, Normenex.Android")]
		void SetBackgroundColor();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ItemContainerContext']/method[@name='setBorderColor' and count(parameter)=0]"
		[Register("setBorderColor", "()V", "GetSetBorderColorHandler:Com.Normenex.Richengine.Render.Widgets.IItemContainerContextInvoker, Normenex.Android")]
		void SetBorderColor();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ItemContainerContext']/method[@name='setBorderRadius' and count(parameter)=0]"
		[Register("setBorderRadius", "()V", "GetSetBorderRadiusHandler:Com.Normenex.Richengine.Render.Widgets.IItemContainerContextInvoker, Normenex.Android")]
		void SetBorderRadius();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ItemContainerContext']/method[@name='setBorderWidth' and count(parameter)=0]"
		[Register("setBorderWidth", "()V", "GetSetBorderWidthHandler:Com.Normenex.Richengine.Render.Widgets.IItemContainerContextInvoker, Normenex.Android")]
		void SetBorderWidth();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ItemContainerContext']/method[@name='setContainerMargin' and count(parameter)=0]"
		[Register("setContainerMargin", "()V", "GetSetContainerMarginHandler:Com.Normenex.Richengine.Render.Widgets.IItemContainerContextInvoker, Normenex.Android")]
		void SetContainerMargin();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.render.widgets']/interface[@name='ItemContainerContext']/method[@name='setContainerPadding' and count(parameter)=0]"
		[Register("setContainerPadding", "()V", "GetSetContainerPaddingHandler:Com.Normenex.Richengine.Render.Widgets.IItemContainerContextInvoker, Normenex.Android")]
		void SetContainerPadding();
	}
}
namespace Com.Normenex.Richengine.Store.Interface
{

	/// <summary>
	///  The Store interface allows to
	/// <para> Store values into a map (of type HashMap)
	/// </para>
	/// <para> Get values from the Store (not removing the values)
	/// </para>
	/// <para> Clear all values
	/// </para>
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.normenex.richengine.store.Interface']/interface[@name='Store']"
	[Register("com/normenex/richengine/store/Interface/Store", "", "Com.Normenex.Richengine.Store.Interface.IStoreInvoker")]
	public interface IStore : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.Interface']/interface[@name='Store']/method[@name='addToStore' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.normenex.richengine.RenderingEngine']]"
		[Register("addToStore", "(Ljava/lang/String;Ljava/lang/Object;Lcom/normenex/richengine/RenderingEngine;)V", "GetAddToStore_Ljava_lang_String_Ljava_lang_Object_Lcom_normenex_richengine_RenderingEngine_Handler:Com.Normenex.Richengine.Store.Interface.IStoreInvoker, Normenex.Android")]
		void AddToStore(string p0, Java.Lang.Object p1, global::Com.Normenex.Richengine.RenderingEngine p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.Interface']/interface[@name='Store']/method[@name='clearValues' and count(parameter)=0]"
		[Register("clearValues", "()V", "GetClearValuesHandler:Com.Normenex.Richengine.Store.Interface.IStoreInvoker, Normenex.Android")]
		void ClearValues();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.normenex.richengine.store.Interface']/interface[@name='Store']/method[@name='getFromStore' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("getFromStore", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetFromStore_Ljava_lang_String_Handler:Com.Normenex.Richengine.Store.Interface.IStoreInvoker, Normenex.Android")]
		Java.Lang.Object GetFromStore(string p0);
	}
}
