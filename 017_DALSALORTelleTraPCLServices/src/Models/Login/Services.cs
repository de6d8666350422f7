/*
 * Plain data models for login, registration, password recovery, security questions, PINs, phone
 * checks and terms-and-conditions calls. Serializers read and write them through their public
 * properties, and they hold no logic of their own. Most requests derive from WebServiceRequest and
 * carry a Common.RequestType in Request. Most responses pair a Common.ResponseType with an
 * operation payload. Each Ext class derives from WebServiceResponseExt or WebServiceResponse and
 * holds one response under a property named after that response type. The three lists here carry
 * an XmlElement attribute, a JSON converter attribute or both, which shapes how their items are
 * written and read.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    using System;
    using System.Xml.Serialization;

    ///<summary>
    /// Service Model for LoginWithSocialIdentity Response
    ///</summary>
    public class LoginWithSocialIdentityResponseExt: DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponseExt
    {
        ///<summary>
        /// The LoginWithSocialIdentityResponse
        ///</summary>
        public LoginWithSocialIdentityResponse LoginWithSocialIdentityResponse { get; set; }
    }

    ///<summary>
    /// Service Model for NameType
    ///</summary>
    public class NameType
    {
        /// <summary>
        /// The four name parts are independent strings, and each is null until set. Nothing here
        /// trims them, checks their length or joins them, so MiddleInitial accepts any string, not
        /// only a single letter.
        /// </summary>
        private string firstNameField;

        private string lastNameField;

        private string middleInitialField;

        private string suffixField;

        /// <summary>
        /// Serializers take the wire name from the property, not the field. Renaming FirstName
        /// changes the XML element or JSON key, while renaming firstNameField does not.
        /// </summary>
        public string FirstName
        {
            get{ return this.firstNameField; }
            set{ this.firstNameField = value; }
        }

        public string LastName
        {
            get{ return this.lastNameField; }
            set{ this.lastNameField = value; }
        }

        public string MiddleInitial
        {
            get{ return this.middleInitialField; }
            set{ this.middleInitialField = value; }
        }

        public string Suffix
        {
            get{ return this.suffixField; }
            set{ this.suffixField = value; }
        }
    }

    ///<summary>
    /// Service Model for RegisterAndLinkToDALSALORRequest
    ///</summary>
    public class RegisterAndLinkToDALSALORRequest : DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest
    {
        /// <summary>
        /// Header for this call, kept as a member of this class apart from whatever
        /// WebServiceRequest declares. It stays null unless the caller sets it, because nothing in
        /// this class fills it in.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;
        /// <summary>
        /// This is typed as the enrollment contact-info model, not the NameType class above, and it
        /// is exposed as UserName. Name data for this request therefore has to be built in that
        /// enrollment shape.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Enrollment.MCEContactInfoTypeForRequest nameType;
        /// <summary>
        /// Serialized under the property name DalsalorUserID. This casing differs from
        /// SocialLoginResponseType.DALSALORUserID, so in XML, which is case-sensitive, the two
        /// names are distinct element names.
        /// </summary>
        private string dalsalorUserIDField;

        private string passwordField;

        private string emailAddressField;

        /// <summary>
        /// Address model declared outside this file. Like every other member here, it is null until
        /// a caller assigns it.
        /// </summary>
        private AddressType addressField;

        /// <summary>
        /// Because this is typed as object, any value can be stored in it. The serializer picks the
        /// written form from the runtime type, so a bool true and the string Y come out
        /// differently.
        /// </summary>
        private object addressValidationIndicatorField;

        /// <summary>
        /// The number and its extension travel as two separate strings. Nothing here joins, strips
        /// or validates them, so dashes, spaces or a leading plus pass through unchanged.
        /// </summary>
        private string phoneNumberField;

        private string phoneExtensionField;

        private string titleField;

        private string companyNameField;

        /// <summary>
        /// Option strings, with no values defined in this class. Both null and an empty list are
        /// possible, and no code here tells them apart.
        /// </summary>
        private System.Collections.Generic.List<string> communicationOptionField;

        /// <summary>
        /// The token string is opaque to this class. It is neither parsed nor checked before the
        /// request is sent.
        /// </summary>
        private string loginSessionTokenField;
        /// <summary>
        /// Unlike its neighbours, this field has no Field suffix, and its accessors do not use
        /// this. Both forms reach the same instance field, and the wire name still comes from
        /// RegistrationPurpose.
        /// </summary>
        private string registrationPurpose;

        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
        {
            get{ return this.requestField; }
            set{ this.requestField = value; }
        }

        public DALSALOR.TelleTra.PCL.Services.Models.Enrollment.MCEContactInfoTypeForRequest UserName
        {
            get{ return this.nameType; }
            // The setter stores the reference it is given. Later edits to that contact object are
            // therefore seen by this request without assigning it again.
            set{ this.nameType = value; }
        }

        public string DalsalorUserID
        {
            get{ return this.dalsalorUserIDField; }
            set{ this.dalsalorUserIDField = value; }
        }

        public string Password
        {
            get{ return this.passwordField; }
            set{ this.passwordField = value; }
        }

        public string EmailAddress
        {
            get{ return this.emailAddressField; }
            set{ this.emailAddressField = value; }
        }

        public AddressType Address
        {
            get{ return this.addressField; }
            set{ this.addressField = value; }
        }

        public object AddressValidationIndicator
        {
            get{ return this.addressValidationIndicatorField; }
            set{ this.addressValidationIndicatorField = value; }
        }

        public string PhoneNumber
        {
            get{ return this.phoneNumberField; }
            set{ this.phoneNumberField = value; }
        }

        public string PhoneExtension
        {
            get{ return this.phoneExtensionField; }
            set{ this.phoneExtensionField = value; }
        }

        public string Title
        {
            get{ return this.titleField; }
            set{ this.titleField = value; }
        }

        public string CompanyName
        {
            get{ return this.companyNameField; }
            set{ this.companyNameField = value; }
        }

        /// <summary>
        /// With XmlElement on a list, XmlSerializer writes each entry as its own
        /// CommunicationOption element with no wrapper. For example, a list holding Email and Text
        /// becomes two sibling CommunicationOption elements, and a null list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CommunicationOption")]
        public System.Collections.Generic.List<string> CommunicationOption
        {
            // The getter returns the stored list instance itself. Adding items through it changes
            // what this request sends.
            get{ return this.communicationOptionField; }
            set{ this.communicationOptionField = value; }
        }

        public string LoginSessionToken
        {
            get{ return this.loginSessionTokenField; }
            set{ this.loginSessionTokenField = value; }
        }

        public string RegistrationPurpose
        {
            get { return registrationPurpose; }
            set { registrationPurpose = value; }
        }
    }

    ///<summary>
    /// Service Model for RegisterAndLinkToDALSALORResponse
    ///</summary>
    public class RegisterAndLinkToDALSALORResponse
    {
        /// <summary>
        /// The header and payload are independent members. Either can come back null when the
        /// service omits it, so a reader has to check both before using them.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

        /// <summary>
        /// The payload reuses SocialLoginResponseType. Its token, user ID, suggested addresses and
        /// sub-statuses arrive in the same shape that UnlinkFromDALSALORResponse also uses.
        /// </summary>
        private SocialLoginResponseType loginResponseField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        /// <remarks/>
        public SocialLoginResponseType LoginResponse
        {
            get
            {
                return this.loginResponseField;
            }
            set
            {
                this.loginResponseField = value;
            }
        }
    }

    ///<summary>
    /// Service Model for RegisterAndLinkToDALSALORResponseExt
    ///</summary>
    public class RegisterAndLinkToDALSALORResponseExt: DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponseExt
    {
        ///<summary>
        /// The RegisterAndLinkToDALSALORResponse
        ///</summary>
        public RegisterAndLinkToDALSALORResponse RegisterAndLinkToDALSALORResponse { get; set; }
    }

    ///<summary>
    /// Service Model for RemoveSecurityQuestionsAndAnswersRequest
    ///</summary>
    public class RemoveSecurityQuestionsAndAnswersRequest: DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest
    {
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request { get; set; }
        
        /// <remarks/>
        public string DocType { get; set; }
        
        /// <remarks/>
        public string ClientId { get; set; }
        
        /// <remarks/>
        public string QuestionIdentificationNumber { get; set; }
    }
    
    ///<summary>
    /// Service Model for RemoveSecurityQuestionsAndAnswersResponse
    ///</summary>
    public class RemoveSecurityQuestionsAndAnswersResponse
    {
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response { get; set; }
        
        /// <remarks/>
        public string TransactionId { get; set; }
        
        /// <remarks/>
        public string ClientId { get; set; }
        
        /// <remarks/>
        public string SuccessIndicator { get; set; }
    }
    
    
    /// <summary>
    /// Service Model for RemoveSecurityQuestionsAndAnswersResponseExt
    /// </summary>
    public class RemoveSecurityQuestionsAndAnswersResponseExt : DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponse {
        
        /// <summary>
        /// Represents the RemoveSecurityQuestionsAndAnswersResponse object
        /// </summary>
        public RemoveSecurityQuestionsAndAnswersResponse RemoveSecurityQuestionsAndAnswersResponse { get; set; }
    }

    ///<summary>
    /// Service Model for ResendVerificationEmailResponse
    ///</summary>
    public class ResendVerificationEmailResponse
    {
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.Restful.ResponseType Response { get; set; }
        /// <remarks/>
        public int ResponseCode { get; set; } = -1;
    }

    ///<summary>
    /// Service Model for RestoreUserIDsRequest
    ///</summary>
    public class RestoreUserIDsRequest: DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest
    {
        /// <summary>
        /// Header for the restore call. It is null until set, and no default is supplied.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        /// <summary>
        /// This field backs the EmailAddress property, so the wire name is EmailAddress and not
        /// email.
        /// </summary>
        private string emailField;
        /// <summary>
        /// The locale is passed exactly as given. Nothing checks its format, so en-US and en_US
        /// both pass through unchanged.
        /// </summary>
        private string localeField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
        {
            get{ return this.requestField; }
            set{ this.requestField = value; }
        }

        /// <remarks/>
        public string EmailAddress
        {
            get{ return this.emailField; }
            set{ this.emailField = value; }
        }

        public string Locale
        {
            get { return this.localeField; }
            set { this.localeField = value; }
        }
    }

    ///<summary>
    /// Service Model for RestoreUserIDsResponse
    ///</summary>
    public class RestoreUserIDsResponse
    {
        /// <summary>
        /// Common response header, separate from the payload below. Each can be null independently
        /// after deserialization.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

        /// <summary>
        /// The payload here is LoginResponseType, declared outside this file, rather than the
        /// SocialLoginResponseType shown below.
        /// </summary>
        private LoginResponseType loginResponseField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response
        {
            get{ return this.responseField; }
            set{ this.responseField = value; }
        }

        /// <remarks/>
        public LoginResponseType LoginResponse
        {
            get{ return this.loginResponseField; }
            set{ this.loginResponseField = value; }
        }
    }

    ///<summary>
    /// Service Model for RestoreUserIDsResponseExt
    ///</summary>
    public class RestoreUserIDsResponseExt: DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponseExt
    {
        ///<summary>
        /// The RestoreUserIDsResponse
        ///</summary>
        public RestoreUserIDsResponse RestoreUserIDsResponse { get; set; }
    }

    ///<summary>
    /// Service Model for RetrieveUserLoginInfoRequest
    ///</summary>
    public class RetrieveUserLoginInfoRequest: DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest
    {
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request { get; set; }
    }

    ///<summary>
    /// Service Model for RetrieveUserLoginInfoResponse
    ///</summary>
    public class RetrieveUserLoginInfoResponse
    {
        /// <summary>
        /// Header for the user-info reply. It is null when the service sends none.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

        /// <summary>
        /// The three user fields are plain strings. Their field names are not wire names: for
        /// example, userEmail is written and read as UserEmailAddress.
        /// </summary>
        private string userId;

        private string userName;

        private string userEmail;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response
        {
            get{ return this.responseField; }
            set{ this.responseField = value; }
        }
        /// <remarks/>
        public string UserId
        {
            get { return this.userId; }
            set { this.userId = value; }
        }

        /// <remarks/>
        public string UserName
        {
            get { return this.userName; }
            set { this.userName = value; }
        }

        /// <remarks/>
        public string UserEmailAddress
        {
            get { return this.userEmail; }
            set { this.userEmail = value; }
        }
    }

    ///<summary>
    /// Service Model for RetrieveUserLoginInfoResponseExt
    ///</summary>
    public class RetrieveUserLoginInfoResponseExt: DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponseExt
    {
        ///<summary>
        /// The RetrieveUserLoginInfoResponse
        ///</summary>
        public RetrieveUserLoginInfoResponse RetrieveUserLoginInfoResponse { get; set; }
    }

    /// <summary>
    /// Service Model for SaveSecurityQuestionsAndAnswersRequest
    /// </summary>
    public class SaveSecurityQuestionsAndAnswersRequest : DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest {
        
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request { get; set; }
        
        /// <remarks/>
        public string DocType { get; set; }
        
        /// <remarks/>
        public string ClientId { get; set; }
        
        /// <remarks/>
        public string QuestionsEnabledIndicator { get; set; }
        
        /// <remarks/>
        public FPSecurityQuestionType DALSALORSecurityQuestions { get; set; }
        
        /// <remarks/>
        public FPSecurityQuestionForUserDefinedType UserDefinedQuestions { get; set; }
        
    }

    /// <summary>
    /// Service Model for SaveSecurityQuestionsAndAnswersResponse
    /// </summary>
    public class SaveSecurityQuestionsAndAnswersResponse {
        
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response { get; set; }
        
        /// <remarks/>
        public string UserId { get; set; }
        
        /// <remarks/>
        public string DocType { get; set; }
        
        /// <remarks/>
        public string UserUUID { get; set; }
        
        /// <remarks/>
        public string ClientId { get; set; }
        
        /// <remarks/>
        public string TransactionId { get; set; }
        
        /// <remarks/>
        public string UpdatedTimestamp { get; set; }
        
        /// <remarks/>
        public string QuestionsEnabledIndicator { get; set; }
        
        /// <remarks/>
        public FPSecurityQuestionResponseType DALSALORSecurityQuestions { get; set; }
        
        /// <remarks/>
        public FPSecurityQuestionForUserDefinedResponseType UserDefinedQuestions { get; set; }
        
        /// <remarks/>
        public string NumberOfFailedAnswerAttempts { get; set; }
    }
    
    /// <summary>
    /// Service Model for SaveSecurityQuestionsAndAnswersResponseExt
    /// </summary>
    public class SaveSecurityQuestionsAndAnswersResponseExt : DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponse {
        
        /// <summary>
        /// Represents the SaveSecurityQuestionsAndAnswersResponse object
        /// </summary>
        public SaveSecurityQuestionsAndAnswersResponse SaveSecurityQuestionsAndAnswersResponse { get; set; }
    }

    ///<summary>
    /// Service Model for SecureSymbolType
    ///</summary>
    public class SecureSymbolType
    {
        /// <summary>
        /// The image is carried as Base64 text. Nothing in this class decodes or checks it, so a
        /// malformed value is only noticed where something converts it.
        /// </summary>
        private string base64StringField;

        /// <summary>
        /// The caption travels as separate text next to the image string. Nothing ties the two
        /// together beyond sitting in the same instance.
        /// </summary>
        private string imageCaptionField;

        /// <remarks/>
        public string Base64String
        { get { return this.base64StringField; }
            set { this.base64StringField = value; }
        }

        /// <remarks/>
        public string ImageCaption
        { get { return this.imageCaptionField; }
            set { this.imageCaptionField = value; }
        }
    }

    ///<summary>
    /// Service Model for SecurityAnswerType
    ///</summary>
    public class SecurityAnswerType
    {
        /// <summary>
        /// The only link between an answer and its question is this ID string. Nothing here checks
        /// that it matches any SecurityQuestionType.QuestionID.
        /// </summary>
        private string questionIDField;

        /// <summary>
        /// The answer text is kept exactly as given. Case, spacing and length are left untouched by
        /// this class.
        /// </summary>
        private string answerField;

        /// <remarks/>
        public string QuestionID
        {
            get { return this.questionIDField; }
            set { this.questionIDField = value; }
        }
        /// <remarks/>
        public string Answer
        {
            get { return this.answerField; }
            set { this.answerField = value; }
        }
    }

    ///<summary>
    /// Service Model for SecurityImageCategoryType
    ///</summary>
    public class SecurityImageCategoryType
    {
        /// <summary>
        /// Two strings with no link enforced between them. A category is identified only by
        /// whatever the caller keeps in CategoryID.
        /// </summary>
        private string categoryIDField;

        private string categoryNameField;

        /// <remarks/>
        public string CategoryID
        {
            get { return this.categoryIDField; }
            set { this.categoryIDField = value; }
        }
        /// <remarks/>
        public string CategoryName
        {
            get { return this.categoryNameField; }
            set { this.categoryNameField = value; }
        }
    }

    ///<summary>
    /// Service Model for SecurityQuestionsSummaryType
    ///</summary>
    public class SecurityQuestionsSummaryType
    {
        ///<summary>
        /// The FPSecurityQuestionResponse
        ///</summary>
        public FPSecurityQuestionResponseType FPSecurityQuestionResponse { get; set; }

        ///<summary>
        /// The AnsweredCorrectlyIndicator
        ///</summary>
        public string AnsweredCorrectlyIndicator { get; set; }
    }

    ///<summary>
    /// Service Model for SecurityQuestionType
    ///</summary>
    public class SecurityQuestionType
    {
        /// <summary>
        /// A question as a plain ID and text pair. Both are null until set, and nothing here
        /// requires either one.
        /// </summary>
        private string questionIDField;

        private string questionTextField;

        /// <remarks/>
        public string QuestionID
        {
            get { return this.questionIDField; }
            set { this.questionIDField = value; }
        }
        /// <remarks/>
        public string QuestionText
        {
            get { return this.questionTextField; }
            set { this.questionTextField = value; }
        }
    }

    /// <summary>
    /// Service Model for SendPinRequest
    /// </summary>
    public class SendPinRequest : DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest {
        
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request { get; set; }
        
        /// <remarks/>
        public string SessionID { get; set; }
        
        /// <remarks/>
        public string PinType { get; set; }
    }

    /// <summary>
    /// Service Model for SendPinResponse
    /// </summary>
    public class SendPinResponse {
        
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response { get; set; }
        
        /// <remarks/>
        public ForgotPasswordResponseType ForgotPasswordResponse { get; set; }
    }
    
    
    /// <summary>
    /// Service Model for SendPinResponseExt
    /// </summary>
    public class SendPinResponseExt : DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponse {
        
        /// <summary>
        /// Represents the SendPinResponse object
        /// </summary>
        public SendPinResponse SendPinResponse { get; set; }
    }

    ///<summary>
    /// Service Model for SendTempPasswordRequest
    ///</summary>
    public class SendTempPasswordRequest: DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest
    {
        /// <summary>
        /// Header for the temporary-password call. It is null until set.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;
        /// <summary>
        /// Both UserID and EmailAddress exist, and this class requires neither. Which of them is
        /// sent depends only on what the caller assigns.
        /// </summary>
        private string userIdField;

        /// <summary>
        /// This field backs EmailAddress, so the field name itself never reaches the wire.
        /// </summary>
        private string emailField;
        /// <summary>
        /// The locale string passes through with no format check, the same as in
        /// RestoreUserIDsRequest.
        /// </summary>
        private string localeField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
        {
            get{ return this.requestField; }
            set{ this.requestField = value; }
        }
        /// <remarks/>
        public string UserID
        {
            get { return this.userIdField; }
            set { this.userIdField = value; }
        }

        /// <remarks/>
        public string EmailAddress
        {
            get{ return this.emailField; }
            set{ this.emailField = value; }
        }

        /// <remarks/>
        public string Locale
        {
            get { return this.localeField; }
            set { this.localeField = value; }
        }
    }

    ///<summary>
    /// Service Model for SendTempPasswordResponse
    ///</summary>
    public class SendTempPasswordResponse
    {
        /// <summary>
        /// Header of the reply, independent of the payload. Either one may be null.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

        /// <summary>
        /// The payload uses the same LoginResponseType as RestoreUserIDsResponse, so both replies
        /// are read the same way.
        /// </summary>
        private LoginResponseType loginResponseField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response
        {
            get{ return this.responseField; }
            set{ this.responseField = value; }
        }

        /// <remarks/>
        public LoginResponseType LoginResponse
        {
            get{ return this.loginResponseField; }
            set{ this.loginResponseField = value; }
        }
    }

    ///<summary>
    /// Service Model for SendTempPasswordResponseExt
    ///</summary>
    public class SendTempPasswordResponseExt: DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponseExt
    {
        ///<summary>
        /// The SendTempPasswordResponse
        ///</summary>
        public SendTempPasswordResponse SendTempPasswordResponse { get; set; }
    }

    ///<summary>
    /// Service Model for SocialInfoType
    ///</summary>
    public class SocialInfoType
    {
        /// <remarks/>
        public string UserName { get; set; }
        /// <remarks/>
        public string UserUID { get; set; }
        /// <remarks/>
        public string EmailAddress { get; set; }
        /// <remarks/>
        public string ProviderName { get; set; }
        /// <remarks/>
        public string ProviderUID { get; set; }
    }

    ///<summary>
    /// Service Model for SocialLinkResponseType
    ///</summary>
    public class SocialLinkResponseType
    {
        /// <remarks/>
        public BasicResponseType BasicResponse { get; set; }

        /// <remarks/>
        public SocialInfoType SocialInfo { get; set; }
    }

    ///<summary>
    /// Service Model for SocialLoginResponseType
    ///</summary>
    public class SocialLoginResponseType
    {
        /// <summary>
        /// The social-login status is held as a Code and Description pair. It is separate from any
        /// Common response header held by the response that wraps it.
        /// </summary>
        private StatusCodeDescriptionType responseCodeField;

        private string legalAgreementURLField;

        /// <summary>
        /// The session token is what a later RegisterAndLinkToDALSALORRequest carries in its
        /// LoginSessionToken.
        /// </summary>
        private string loginSessionTokenField;

        /// <summary>
        /// The authentication token is opaque text kept apart from loginSessionTokenField. Nothing
        /// here derives one token from the other.
        /// </summary>
        private string authenticationTokenField;

        /// <summary>
        /// The field name is spelled dalsaLorUserIDField, while the serialized name follows the
        /// property, DALSALORUserID.
        /// </summary>
        private string dalsaLorUserIDField;

        /// <summary>
        /// This field backs UUID. The field's casing does not reach the wire, which uses the
        /// property name UUID.
        /// </summary>
        private string uUIDField;

        private System.Collections.Generic.List<SuggestedAddressType> suggestedAddressField;

        /// <summary>
        /// This list has no XmlElement attribute. XmlSerializer therefore writes a
        /// SubResponseStatus wrapper whose items are named after their type, while SuggestedAddress
        /// entries are written with no wrapper.
        /// </summary>
        private System.Collections.Generic.List<DALSALOR.TelleTra.PCL.Services.Models.Common.CodeDescriptionType> subResponseStatusList;

        /// <remarks/>
        public StatusCodeDescriptionType ResponseCode
        {
            get{ return this.responseCodeField; }
            set{ this.responseCodeField = value; }
        }

        /// <remarks/>
        public string LegalAgreementURL
        {
            get{ return this.legalAgreementURLField; }
            set{ this.legalAgreementURLField = value; }
        }

        /// <remarks/>
        public string LoginSessionToken
        {
            get{ return this.loginSessionTokenField; }
            set{ this.loginSessionTokenField = value; }
        }

        /// <remarks/>
        public string AuthenticationToken
        {
            get{ return this.authenticationTokenField; }
            set{ this.authenticationTokenField = value; }
        }

        /// <remarks/>
        public string DALSALORUserID
        {
            get{ return this.dalsaLorUserIDField; }
            set{ this.dalsaLorUserIDField = value; }
        }

        /// <remarks/>
        public string UUID
        {
            get{ return this.uUIDField; }
            set{ this.uUIDField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SuggestedAddress")]
        [Newtonsoft.Json.JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<SuggestedAddressType>))]
        public System.Collections.Generic.List<SuggestedAddressType> SuggestedAddress
        {
            // Under JSON, this list is read through the JsonWebServiceResponseConvert converter
            // named in the attribute, not through Newtonsoft's default list handling. Under XML,
            // each address becomes its own SuggestedAddress element, so two suggestions give two
            // sibling elements.
            get{ return this.suggestedAddressField; }
            // The setter replaces the whole list reference. Lists are not merged, so assigning a
            // new list drops the earlier entries.
            set{ this.suggestedAddressField = value; }
        }

        /// <remarks/>
        [Newtonsoft.Json.JsonConverter(typeof(DALSALOR.TelleTra.PCL.Services.Utilities.JsonWebServiceResponseConvert<DALSALOR.TelleTra.PCL.Services.Models.Common.CodeDescriptionType>))]
        public System.Collections.Generic.List<DALSALOR.TelleTra.PCL.Services.Models.Common.CodeDescriptionType> SubResponseStatus
        {
            // No code here creates this list, so it stays null until a deserializer or a caller
            // assigns one. Readers should expect null as well as an empty list.
            get { return this.subResponseStatusList; }
            set { this.subResponseStatusList = value; }
        }
    }

    ///<summary>
    /// Service Model for SocialProviderModel
    ///</summary>
    public class SocialProviderModel : DALSALOR.TelleTra.PCL.Services.Models.Common.ModelBase {
        /// <summary>
        /// Represents the Layout of the pill
        /// </summary>
        public GridLayout SocialLayout { get; set; }
        /// <summary>
        /// Represents the custom image URL of the provider pill
        /// </summary>
        public string ProviderImage { get; set; }
        /// <summary>
        /// Represents the Enum for the social provider
        /// </summary>
        public DALSALOR.TelleTra.PCL.Resources.Enumerations.SocialProviders ProviderEnum { get; set; }

        /// <summary>
        /// Represents the automation id to be used for UI test automation
        /// </summary>
        public string AutomationId { get; set; }

        /// <summary>
        /// Represents the accessibility name for screen readers
        /// </summary>
        public string AccessibilityName { get; set; }
    }

    /// <summary>
    /// Grid placement for a provider pill. Row and Column start at 0 by default, while ColumnSpan
    /// and RowSpan start at 1, so a new instance covers only cell 0,0. A pill set to Row 2, Column
    /// 0 and ColumnSpan 2 covers columns 0 and 1 of row 2.
    /// </summary>
    public class GridLayout
    {
        /// <summary>
        /// Represents the row the pill needs to be placed
        /// </summary>
        public int Row { get; set; }
        /// <summary>
        /// Represents the column number the pill needs to be placed
        /// </summary>
        public int Column { get; set; }
        /// <summary>
        /// Represents the column span
        /// </summary>
        public int ColumnSpan { get; set; } = 1;
        /// <summary>
        /// Represents the row span
        /// </summary>
        public int RowSpan { get; set; } = 1;
    }

    ///<summary>
    /// Service Model for StatusCodeDescriptionType
    ///</summary>
    public class StatusCodeDescriptionType {
        /// <summary>
        /// Code is a string, not a number, so 0 and 00 count as different codes when compared.
        /// </summary>
        private string codeField;

        /// <summary>
        /// The description is free text that sits next to the code. Nothing checks that the two
        /// agree.
        /// </summary>
        private string descriptionField;

        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }


    /// <summary>
    /// An address suggestion with only city, state or province code, and postal code. It has no
    /// street line, so a suggestion can name a locality but not a full street address.
    /// </summary>
    public class SuggestedAddressType
    {
        private string cityField;

        private string stateProvinceCodeField;

        private string postalCodeField;

        /// <remarks/>
        public string City
        {
            get{ return this.cityField; }
            set{ this.cityField = value; }
        }

        /// <remarks/>
        public string StateProvinceCode
        {
            get{ return this.stateProvinceCodeField; }
            set{ this.stateProvinceCodeField = value; }
        }

        /// <remarks/>
        public string PostalCode
        {
            get{ return this.postalCodeField; }
            set{ this.postalCodeField = value; }
        }
    }

    ///<summary>
    /// Service Model for UnlinkFromDALSALORRequest
    ///</summary>
    public class UnlinkFromDALSALORRequest
    {
        /// <summary>
        /// This class declares no base class, unlike the other request models in this file. It
        /// therefore has none of WebServiceRequest's members and carries its own header in this
        /// field.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        /// <summary>
        /// Uses the same DalsalorUserID wire name and casing as RegisterAndLinkToDALSALORRequest.
        /// </summary>
        private string dalsalorUserIDField;

        /// <summary>
        /// Free-text source marker. No allowed values are defined here.
        /// </summary>
        private string infoSourceField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
        {
            get{ return this.requestField; }
            set{ this.requestField = value; }
        }

        /// <remarks/>
        public string DalsalorUserID
        {
            get{ return this.dalsalorUserIDField; }
            set{ this.dalsalorUserIDField = value; }
        }

        /// <remarks/>
        public string InfoSource
        {
            get{ return this.infoSourceField; }
            set{ this.infoSourceField = value; }
        }
    }

    ///<summary>
    /// Service Model for UnlinkFromDALSALORResponse
    ///</summary>
    public class UnlinkFromDALSALORResponse
    {
        /// <summary>
        /// Header and payload form the same pair used by RegisterAndLinkToDALSALORResponse. Both
        /// are null until deserialized or set.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

        /// <summary>
        /// The social-login payload type is shared with RegisterAndLinkToDALSALORResponse, so code
        /// that reads one can read the other.
        /// </summary>
        private SocialLoginResponseType loginResponseField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response
        {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }

        /// <remarks/>
        public SocialLoginResponseType LoginResponse
        {
            get
            {
                return this.loginResponseField;
            }
            set
            {
                this.loginResponseField = value;
            }
        }
    }

    ///<summary>
    /// Service Model for UnLinkSocialIdentityRequest
    ///</summary>
    public class UnLinkSocialIdentityRequest: DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest
    {
        ///<summary>
        /// The requestType
        ///</summary>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request { get; set; }

        /// <remarks/>
        public ClientRequestType ClientRequest { get; set; }
    }

    ///<summary>
    /// Service Model for UnLinkSocialIdentityResponse
    ///</summary>
    public class UnLinkSocialIdentityResponse
    {
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response { get; set; }
        /// <remarks/>
        public BasicResponseType BasicResponse { get; set; }
    }

    ///<summary>
    /// Service Model for UnLinkSocialIdentityResponseExt
    ///</summary>
    public class UnLinkSocialIdentityResponseExt: DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponse
    {
        ///<summary>
        /// The UnLinkSocialIdentityResponse
        ///</summary>
        public UnLinkSocialIdentityResponse UnLinkSocialIdentityResponse { get; set; }
    }

    /// <summary>
    /// Service Model for UpdateTermsAndConditionsVersionRequest
    /// </summary>
    public class UpdateTermsAndConditionsVersionRequest : DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest {
        
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request { get; set; }
        
        /// <remarks/>
        public string CountryCode { get; set; }
        
        /// <remarks/>
        public string ServiceTypeCode { get; set; }
    }

    /// <summary>
    /// Service Model for UpdateTermsAndConditionsVersionResponse
    /// </summary>
    public class UpdateTermsAndConditionsVersionResponse {
        
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response { get; set; }
        
        /// <remarks/>
        public string UpdatedTermsAndConditionsIndicator { get; set; }
    }
    
    
    /// <summary>
    /// Service Model for UpdateTermsAndConditionsVersionResponseExt
    /// </summary>
    public class UpdateTermsAndConditionsVersionResponseExt : DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponse {
        
        /// <summary>
        /// Represents the UpdateTermsAndConditionsVersionResponse object
        /// </summary>
        public UpdateTermsAndConditionsVersionResponse UpdateTermsAndConditionsVersionResponse { get; set; }
    }

    ///<summary>
    /// Service Model for UpdateUserProfileRequest
    ///</summary>
    public class UpdateUserProfileRequest: DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest
    {
        ///<summary>
        /// The requestType
        ///</summary>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request { get; set; }

        /// <remarks/>
        public ClientRequestType ClientRequest { get; set; }
    }

    ///<summary>
    /// Service Model for UpdateUserProfileResponse
    ///</summary>
    public class UpdateUserProfileResponse
    {
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response { get; set; }
        /// <remarks/>
        public BasicResponseType BasicResponse { get; set; }
    }

    ///<summary>
    /// Service Model for UpdateUserProfileResponseExt
    ///</summary>
    public class UpdateUserProfileResponseExt: DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponse
    {
        ///<summary>
        /// The UpdateUserProfileResponse
        ///</summary>
        public UpdateUserProfileResponse UpdateUserProfileResponse { get; set; }
    }

    ///<summary>
    /// Service Model for ValidatePhoneNumberRequest
    ///</summary>
    public class ValidatePhoneNumberRequest: DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest
    {
        /// <summary>
        /// Header for the phone check. It is null until set.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;
        /// <summary>
        /// The number is sent as raw text. Nothing here normalises or validates it first.
        /// </summary>
        private string phoneNumberField;

        /// <summary>
        /// The country is a free string and is not checked against any list here.
        /// </summary>
        private string countryField;

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
        {
            get{ return this.requestField; }
            set{ this.requestField = value; }
        }
        /// <remarks/>
        public string PhoneNumber
        {
            get{ return this.phoneNumberField; }
            set{ this.phoneNumberField = value; }
        }

        /// <remarks/>
        public string Country
        {
            get{ return this.countryField; }
            set{ this.countryField = value; }
        }
    }

    ///<summary>
    /// Service Model for ValidatePhoneNumberResponse
    ///</summary>
    public class ValidatePhoneNumberResponse
    {
        /// <summary>
        /// Header of the phone-check reply. Like the other fields, it is null if the service omits
        /// it.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;
        /// <summary>
        /// The reply returns the number in separate parts. For example, country code 1, number
        /// 5550100 and extension 12 come back as three fields, with no combined form built here.
        /// </summary>
        private string countryCodeField;
        private string phoneNumberField;
        private string phoneNumberExtField;
        /// <summary>
        /// Validity is held as text, not a bool. Nothing converts it, so callers have to compare
        /// the exact string the service sent.
        /// </summary>
        private string isValidField;
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response
        {
            get{ return this.responseField; }
            set{ this.responseField = value; }
        }
        /// <remarks/>
        public string CountryCode
        {
            get { return this.countryCodeField; }
            set { this.countryCodeField = value; }
        }
        /// <remarks/>
        public string PhoneNumber
        {
            get { return this.phoneNumberField; }
            set { this.phoneNumberField = value; }
        }
        /// <remarks/>
        public string PhoneNumberExt
        {
            get { return this.phoneNumberExtField; }
            set { this.phoneNumberExtField = value; }
        }
        /// <remarks/>
        public string IsValid
        {
            get { return this.isValidField; }
            set { this.isValidField = value; }
        }
    }

    ///<summary>
    /// Service Model for ValidatePhoneNumberResponseExt
    ///</summary>
    public class ValidatePhoneNumberResponseExt: DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponseExt
    {
        ///<summary>
        /// The ValidatePhoneNumberResponse
        ///</summary>
        public ValidatePhoneNumberResponse ValidatePhoneNumberResponse { get; set; }
    }

    ///<summary>
    /// Service Model for ValidateUserAndPasswordRequest
    ///</summary>
    public class ValidateUserAndPasswordRequest: DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest
    {
        ///<summary>
        /// The requestType
        ///</summary>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request { get; set; }
        /// <remarks/>
        public ClientRequestType ClientRequest { get; set; }

        /// <remarks/>
        public string Password { get; set; }
    }

    ///<summary>
    /// Service Model for ValidateUserAndPasswordResponse
    ///</summary>
    public class ValidateUserAndPasswordResponse
    {
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response { get; set; }
        /// <remarks/>
        public LoginResponseType LoginResponse { get; set; }
    }

    ///<summary>
    /// Service Model for ValidateUserAndPasswordResponseExt
    ///</summary>
    public class ValidateUserAndPasswordResponseExt: DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponse
    {
        ///<summary>
        /// The ValidateUserAndPasswordResponse
        ///</summary>
        public ValidateUserAndPasswordResponse ValidateUserAndPasswordResponse { get; set; }
    }

    /// <summary>
    /// Service Model for VerifyPinRequest
    /// </summary>
    public class VerifyPinRequest : DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest {
        
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request { get; set; }
        
        /// <remarks/>
        public string SessionID { get; set; }
        
        /// <remarks/>
        public string PinValue { get; set; }
    }
    
    /// <summary>
    /// Service Model for VerifyPinResponse
    /// </summary>
    public class VerifyPinResponse {
        
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response { get; set; }
        
        /// <remarks/>
        public ForgotPasswordResponseType ForgotPasswordResponse { get; set; }
    }
    
    ///<summary>
    /// Service Model for VerifyPinResponseExt
    ///</summary>
    public class VerifyPinResponseExt : DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponse {
        ///<summary>
        /// Represents the VerifyPinResponse object
        ///</summary>
        public VerifyPinResponse VerifyPinResponse { get; set; }
    }

    /// <summary>
    /// Service Model for VerifySecurityQuestionsAnswersRequest
    /// </summary>
    public class VerifySecurityQuestionsAnswersRequest : DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest {
        
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request { get; set; }
        
        /// <remarks/>
        public string SessionID { get; set; }
        
        /// <remarks/>
        public FPSecurityQuestionType SecurityQuestions { get; set; }
    }
    
    /// <summary>
    /// Service Model for VerifySecurityQuestionsAnswersResponse
    /// </summary>
    public class VerifySecurityQuestionsAnswersResponse {
        
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response { get; set; }
        
        /// <remarks/>
        public ForgotPasswordResponseType ForgotPasswordResponse { get; set; }
    }
    
    
    /// <summary>
    /// Service Model for VerifySecurityQuestionsAnswersResponseExt
    /// </summary>
    public class VerifySecurityQuestionsAnswersResponseExt : DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponse {
        
        /// <summary>
        /// Represents the VerifySecurityQuestionsAnswersResponse object
        /// </summary>
        public VerifySecurityQuestionsAnswersResponse VerifySecurityQuestionsAnswersResponse { get; set; }
    }

    ///<summary>
    /// Service Model for WarnUserOfTermsAndConditionsChangeRequest
    ///</summary>
    public class WarnUserOfTermsAndConditionsChangeRequest: DALSALOR.TelleTra.PCL.Services.Models.Request.WebServiceRequest
    {
        ///<summary>
        /// The requestType
        ///</summary>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request { get; set; }
        /// <remarks/>
        public string CountryCode { get; set; }

        /// <remarks/>
        public string ServiceTypeCode { get; set; }
    }

    ///<summary>
    /// Service Model for WarnUserOfTermsAndConditionsChangeResponse
    ///</summary>
    public class WarnUserOfTermsAndConditionsChangeResponse
    {
        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response { get; set; }
        /// <remarks/>
        public string HasTermsAndConditionsIndicator { get; set; }
    }

    ///<summary>
    /// Service Model for WarnUserOfTermsAndConditionsChangeResponseExt
    ///</summary>
    public class WarnUserOfTermsAndConditionsChangeResponseExt: DALSALOR.TelleTra.PCL.Services.Models.Response.WebServiceResponse
    {
        ///<summary>
        /// The WarnUserOfTermsAndConditionsChangeResponse
        ///</summary>
        public WarnUserOfTermsAndConditionsChangeResponse WarnUserOfTermsAndConditionsChangeResponse { get; set; }
    }
}
