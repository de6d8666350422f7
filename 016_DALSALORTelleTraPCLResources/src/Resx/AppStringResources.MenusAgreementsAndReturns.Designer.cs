namespace DALSALOR.TelleTra.PCL.Resources.Resx {
    public partial class AppStringResources {
        
        public static string enter_province {
            get {
                return ResourceManager.GetString("enter_province", resourceCulture);
            }
        }
        
        public static string provide_postalcode {
            get {
                return ResourceManager.GetString("provide_postalcode", resourceCulture);
            }
        }
        
        public static string rates_exclude_tax {
            get {
                return ResourceManager.GetString("rates_exclude_tax", resourceCulture);
            }
        }
        
        public static string generalBugFixes {
            get {
                return ResourceManager.GetString("generalBugFixes", resourceCulture);
            }
        }
        
        public static string campusShipNotAllowed {
            get {
                return ResourceManager.GetString("campusShipNotAllowed", resourceCulture);
            }
        }
        
        public static string feedback_on_location {
            get {
                return ResourceManager.GetString("feedback_on_location", resourceCulture);
            }
        }
        
        public static string cust_support_phone_header {
            get {
                return ResourceManager.GetString("cust_support_phone_header", resourceCulture);
            }
        }
        
        public static string cust_phone_message {
            get {
                return ResourceManager.GetString("cust_phone_message", resourceCulture);
            }
        }
        
        public static string no_recent_track_activity {
            get {
                return ResourceManager.GetString("no_recent_track_activity", resourceCulture);
            }
        }
        
        public static string not_available {
            get {
                return ResourceManager.GetString("not_available", resourceCulture);
            }
        }
        
        public static string invalidInputs {
            get {
                return ResourceManager.GetString("invalidInputs", resourceCulture);
            }
        }
        
        public static string technology_agreement {
            get {
                return ResourceManager.GetString("technology_agreement", resourceCulture);
            }
        }
        
        public static string dalsalorPrivacyPolicy {
            get {
                return ResourceManager.GetString("dalsalorPrivacyPolicy", resourceCulture);
            }
        }
        
        public static string office_supplies_services {
            get {
                return ResourceManager.GetString("office_supplies_services", resourceCulture);
            }
        }
        
        public static string authorizeReleaseSignatureIneligible2 {
            get {
                return ResourceManager.GetString("authorizeReleaseSignatureIneligible2", resourceCulture);
            }
        }
        
        public static string VersionUrlIOS {
            get {
                return ResourceManager.GetString("VersionUrlIOS", resourceCulture);
            }
        }
        
        public static string VersionUrlAndroid {
            get {
                return ResourceManager.GetString("VersionUrlAndroid", resourceCulture);
            }
        }
        
        public static string ShipmentReleaseAuthAgree {
            get {
                return ResourceManager.GetString("ShipmentReleaseAuthAgree", resourceCulture);
            }
        }
        
        public static string ShipmentReleaseAuthMessage1 {
            get {
                return ResourceManager.GetString("ShipmentReleaseAuthMessage1", resourceCulture);
            }
        }
        
        public static string ShipmentReleaseDeAuthMessage {
            get {
                return ResourceManager.GetString("ShipmentReleaseDeAuthMessage", resourceCulture);
            }
        }
        
        public static string my_choice_upsell_banner_header2 {
            get {
                return ResourceManager.GetString("my_choice_upsell_banner_header2", resourceCulture);
            }
        }
        
        public static string my_choice_upsell_banner_sub_header2 {
            get {
                return ResourceManager.GetString("my_choice_upsell_banner_sub_header2", resourceCulture);
            }
        }
        
        public static string ShipmentReleaseAuthMessage_EDN {
            get {
                return ResourceManager.GetString("ShipmentReleaseAuthMessage_EDN", resourceCulture);
            }
        }
        
        public static string ShipmentReleaseAuthMessage_no_EDN {
            get {
                return ResourceManager.GetString("ShipmentReleaseAuthMessage_no_EDN", resourceCulture);
            }
        }
        
        public static string dalsalor_temp_password {
            get {
                return ResourceManager.GetString("dalsalor_temp_password", resourceCulture);
            }
        }
        
        public static string dalsalor_password_updated {
            get {
                return ResourceManager.GetString("dalsalor_password_updated", resourceCulture);
            }
        }
        
        public static string cta_del_options_upsell_text1 {
            get {
                return ResourceManager.GetString("cta_del_options_upsell_text1", resourceCulture);
            }
        }
        
        public static string cta_del_options_upsell_text2 {
            get {
                return ResourceManager.GetString("cta_del_options_upsell_text2", resourceCulture);
            }
        }
        
        public static string legal_SMS {
            get {
                return ResourceManager.GetString("legal_SMS", resourceCulture);
            }
        }
        
        public static string legal_SMS_Quiz {
            get {
                return ResourceManager.GetString("legal_SMS_Quiz", resourceCulture);
            }
        }
        
        public static string noDeliveryScheduled {
            get {
                return ResourceManager.GetString("noDeliveryScheduled", resourceCulture);
            }
        }
        
        public static string password_updated_toast {
            get {
                return ResourceManager.GetString("password_updated_toast", resourceCulture);
            }
        }
        
        public static string suprepost_upgrade_missing_option_text {
            get {
                return ResourceManager.GetString("suprepost_upgrade_missing_option_text", resourceCulture);
            }
        }
        
        public static string surepost_upgrade_fee_text {
            get {
                return ResourceManager.GetString("surepost_upgrade_fee_text", resourceCulture);
            }
        }
        
        public static string surepost_upgrade_free_text {
            get {
                return ResourceManager.GetString("surepost_upgrade_free_text", resourceCulture);
            }
        }
        
        public static string pinToLetterDialogBody_Only_Standard {
            get {
                return ResourceManager.GetString("pinToLetterDialogBody_Only_Standard", resourceCulture);
            }
        }
        
        public static string tapToAccessStandard {
            get {
                return ResourceManager.GetString("tapToAccessStandard", resourceCulture);
            }
        }
        
        public static string myChoice_expiration_Text1 {
            get {
                return ResourceManager.GetString("myChoice_expiration_Text1", resourceCulture);
            }
        }
        
        public static string agreeToTwoAgreements {
            get {
                return ResourceManager.GetString("agreeToTwoAgreements", resourceCulture);
            }
        }
        
        public static string agreeToThreeAgreements {
            get {
                return ResourceManager.GetString("agreeToThreeAgreements", resourceCulture);
            }
        }
        
        public static string adl_header {
            get {
                return ResourceManager.GetString("adl_header", resourceCulture);
            }
        }
        
        public static string pleaseNote {
            get {
                return ResourceManager.GetString("pleaseNote", resourceCulture);
            }
        }
        
        public static string iConfirmAndAgree {
            get {
                return ResourceManager.GetString("iConfirmAndAgree", resourceCulture);
            }
        }
        
        public static string pleaseCheckToContinue {
            get {
                return ResourceManager.GetString("pleaseCheckToContinue", resourceCulture);
            }
        }
        
        public static string error_code_9610071 {
            get {
                return ResourceManager.GetString("error_code_9610071", resourceCulture);
            }
        }
        
        public static string edit_text {
            get {
                return ResourceManager.GetString("edit_text", resourceCulture);
            }
        }
        
        public static string dalsalor_delivery_info {
            get {
                return ResourceManager.GetString("dalsalor_delivery_info", resourceCulture);
            }
        }
        
        public static string dalsalor_delivery_info2 {
            get {
                return ResourceManager.GetString("dalsalor_delivery_info2", resourceCulture);
            }
        }
        
        public static string use_english_keyboard {
            get {
                return ResourceManager.GetString("use_english_keyboard", resourceCulture);
            }
        }
        
        public static string ShipmentReleaseAuthMessage2 {
            get {
                return ResourceManager.GetString("ShipmentReleaseAuthMessage2", resourceCulture);
            }
        }
        
        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        public static string Maps {
            get {
                return ResourceManager.GetString("Maps", resourceCulture);
            }
        }
        
        public static string List {
            get {
                return ResourceManager.GetString("List", resourceCulture);
            }
        }
        
        public static string MenuLogin {
            get {
                return ResourceManager.GetString("MenuLogin", resourceCulture);
            }
        }
        
        public static string MenuPackages {
            get {
                return ResourceManager.GetString("MenuPackages", resourceCulture);
            }
        }
        
        public static string MenuLocations {
            get {
                return ResourceManager.GetString("MenuLocations", resourceCulture);
            }
        }
        
        public static string MenuSettings {
            get {
                return ResourceManager.GetString("MenuSettings", resourceCulture);
            }
        }
        
        public static string MenuShareAndConnect {
            get {
                return ResourceManager.GetString("MenuShareAndConnect", resourceCulture);
            }
        }
        
        public static string MenuPrivacy {
            get {
                return ResourceManager.GetString("MenuPrivacy", resourceCulture);
            }
        }
        
        public static string MenuLogout {
            get {
                return ResourceManager.GetString("MenuLogout", resourceCulture);
            }
        }
        
        public static string TabsPackages {
            get {
                return ResourceManager.GetString("TabsPackages", resourceCulture);
            }
        }
        
        public static string TabsManage {
            get {
                return ResourceManager.GetString("TabsManage", resourceCulture);
            }
        }
        
        public static string TabsShip {
            get {
                return ResourceManager.GetString("TabsShip", resourceCulture);
            }
        }
        
        public static string DateUnavailable {
            get {
                return ResourceManager.GetString("DateUnavailable", resourceCulture);
            }
        }
        
        public static string address_state_hint {
            get {
                return ResourceManager.GetString("address_state_hint", resourceCulture);
            }
        }
        
        public static string epra_package_claim_text_shipper {
            get {
                return ResourceManager.GetString("epra_package_claim_text_shipper", resourceCulture);
            }
        }
        
        public static string By {
            get {
                return ResourceManager.GetString("By", resourceCulture);
            }
        }
        
        public static string Reactivate {
            get {
                return ResourceManager.GetString("Reactivate", resourceCulture);
            }
        }
        
        public static string email_val {
            get {
                return ResourceManager.GetString("email_val", resourceCulture);
            }
        }
        
        public static string found_url {
            get {
                return ResourceManager.GetString("found_url", resourceCulture);
            }
        }
        
        public static string push_alert_title {
            get {
                return ResourceManager.GetString("push_alert_title", resourceCulture);
            }
        }
        
        public static string registration_successful {
            get {
                return ResourceManager.GetString("registration_successful", resourceCulture);
            }
        }
        
        public static string priorUTAagreement {
            get {
                return ResourceManager.GetString("priorUTAagreement", resourceCulture);
            }
        }
        
        public static string Relogin_button_text {
            get {
                return ResourceManager.GetString("Relogin_button_text", resourceCulture);
            }
        }
        
        public static string dob_security_quiz_text {
            get {
                return ResourceManager.GetString("dob_security_quiz_text", resourceCulture);
            }
        }
        
        public static string dob_generate_quiz_button_text {
            get {
                return ResourceManager.GetString("dob_generate_quiz_button_text", resourceCulture);
            }
        }
        
        public static string dob_activation_code_text {
            get {
                return ResourceManager.GetString("dob_activation_code_text", resourceCulture);
            }
        }
        
        public static string ship_a_package {
            get {
                return ResourceManager.GetString("ship_a_package", resourceCulture);
            }
        }
        
        public static string get_a_quote {
            get {
                return ResourceManager.GetString("get_a_quote", resourceCulture);
            }
        }
        
        public static string neighbors_name {
            get {
                return ResourceManager.GetString("neighbors_name", resourceCulture);
            }
        }
        
        public static string neighbor_name_required {
            get {
                return ResourceManager.GetString("neighbor_name_required", resourceCulture);
            }
        }
        
        public static string select_unmarked_checkbox {
            get {
                return ResourceManager.GetString("select_unmarked_checkbox", resourceCulture);
            }
        }
        
        public static string month {
            get {
                return ResourceManager.GetString("month", resourceCulture);
            }
        }
        
        public static string year {
            get {
                return ResourceManager.GetString("year", resourceCulture);
            }
        }
        
        public static string shipping_history {
            get {
                return ResourceManager.GetString("shipping_history", resourceCulture);
            }
        }
        
        public static string Shipping {
            get {
                return ResourceManager.GetString("Shipping", resourceCulture);
            }
        }
        
        public static string dob_header {
            get {
                return ResourceManager.GetString("dob_header", resourceCulture);
            }
        }
        
        public static string dob_description {
            get {
                return ResourceManager.GetString("dob_description", resourceCulture);
            }
        }
        
        public static string InternationalAgreementSummary {
            get {
                return ResourceManager.GetString("InternationalAgreementSummary", resourceCulture);
            }
        }
        
        public static string AgreementTerms1 {
            get {
                return ResourceManager.GetString("AgreementTerms1", resourceCulture);
            }
        }
        
        public static string AgreementReg {
            get {
                return ResourceManager.GetString("AgreementReg", resourceCulture);
            }
        }
        
        public static string viewDALSALORAgreement {
            get {
                return ResourceManager.GetString("viewDALSALORAgreement", resourceCulture);
            }
        }
        
        public static string identity_verfied_request {
            get {
                return ResourceManager.GetString("identity_verfied_request", resourceCulture);
            }
        }
        
        public static string delivery_received_by {
            get {
                return ResourceManager.GetString("delivery_received_by", resourceCulture);
            }
        }
        
        public static string provide_contact_name {
            get {
                return ResourceManager.GetString("provide_contact_name", resourceCulture);
            }
        }
        
        public static string provide_recipient_phno {
            get {
                return ResourceManager.GetString("provide_recipient_phno", resourceCulture);
            }
        }
        
        public static string acceptTechTerms {
            get {
                return ResourceManager.GetString("acceptTechTerms", resourceCulture);
            }
        }
        
        public static string emailMissingSymbol {
            get {
                return ResourceManager.GetString("emailMissingSymbol", resourceCulture);
            }
        }
        
        public static string registertext {
            get {
                return ResourceManager.GetString("registertext", resourceCulture);
            }
        }
        
        public static string sendTempPasstext {
            get {
                return ResourceManager.GetString("sendTempPasstext", resourceCulture);
            }
        }
        
        public static string add_text {
            get {
                return ResourceManager.GetString("add_text", resourceCulture);
            }
        }
        
        public static string departing_vacation {
            get {
                return ResourceManager.GetString("departing_vacation", resourceCulture);
            }
        }
        
        public static string returning_vacation {
            get {
                return ResourceManager.GetString("returning_vacation", resourceCulture);
            }
        }
        
        public static string vacation_dates {
            get {
                return ResourceManager.GetString("vacation_dates", resourceCulture);
            }
        }
        
        public static string select_dates {
            get {
                return ResourceManager.GetString("select_dates", resourceCulture);
            }
        }
        
        public static string push_message {
            get {
                return ResourceManager.GetString("push_message", resourceCulture);
            }
        }
        
        public static string push_notification {
            get {
                return ResourceManager.GetString("push_notification", resourceCulture);
            }
        }
        
        public static string compliments_of {
            get {
                return ResourceManager.GetString("compliments_of", resourceCulture);
            }
        }
        
        public static string shipper {
            get {
                return ResourceManager.GetString("shipper", resourceCulture);
            }
        }
        
        public static string removePreferedLocation {
            get {
                return ResourceManager.GetString("removePreferedLocation", resourceCulture);
            }
        }
        
        public static string enteredAddressColon {
            get {
                return ResourceManager.GetString("enteredAddressColon", resourceCulture);
            }
        }
        
        public static string selectSuggestAddress {
            get {
                return ResourceManager.GetString("selectSuggestAddress", resourceCulture);
            }
        }
        
        public static string iAgreeToMyChoiceTerms {
            get {
                return ResourceManager.GetString("iAgreeToMyChoiceTerms", resourceCulture);
            }
        }
        
        public static string iAgreeToTheFollowing {
            get {
                return ResourceManager.GetString("iAgreeToTheFollowing", resourceCulture);
            }
        }
        
        public static string paid_cap {
            get {
                return ResourceManager.GetString("paid_cap", resourceCulture);
            }
        }
        
        public static string submitDeliveryAlertsRequest {
            get {
                return ResourceManager.GetString("submitDeliveryAlertsRequest", resourceCulture);
            }
        }
        
        public static string code_9650048 {
            get {
                return ResourceManager.GetString("code_9650048", resourceCulture);
            }
        }
        
        public static string code_9651053 {
            get {
                return ResourceManager.GetString("code_9651053", resourceCulture);
            }
        }
        
        public static string loginError {
            get {
                return ResourceManager.GetString("loginError", resourceCulture);
            }
        }
        
        public static string iAgreeToTheFollowing_Register {
            get {
                return ResourceManager.GetString("iAgreeToTheFollowing_Register", resourceCulture);
            }
        }
        
        public static string memberInformation {
            get {
                return ResourceManager.GetString("memberInformation", resourceCulture);
            }
        }
        
        public static string twoFreeCDW {
            get {
                return ResourceManager.GetString("twoFreeCDW", resourceCulture);
            }
        }
        
        public static string freeRerouting {
            get {
                return ResourceManager.GetString("freeRerouting", resourceCulture);
            }
        }
        
        public static string freeSurePostUpgrades {
            get {
                return ResourceManager.GetString("freeSurePostUpgrades", resourceCulture);
            }
        }
        
        public static string prefPremiumUpsell {
            get {
                return ResourceManager.GetString("prefPremiumUpsell", resourceCulture);
            }
        }
        
        public static string add_to_apple_wallet {
            get {
                return ResourceManager.GetString("add_to_apple_wallet", resourceCulture);
            }
        }
        
        public static string noPassExistsMessage {
            get {
                return ResourceManager.GetString("noPassExistsMessage", resourceCulture);
            }
        }
        
        public static string passExistsTitle {
            get {
                return ResourceManager.GetString("passExistsTitle", resourceCulture);
            }
        }
        
        public static string cameraPermissonMessage {
            get {
                return ResourceManager.GetString("cameraPermissonMessage", resourceCulture);
            }
        }
        
        public static string selectAnswerToEachQuestion {
            get {
                return ResourceManager.GetString("selectAnswerToEachQuestion", resourceCulture);
            }
        }
        
        public static string notif_dialog_invalid_account {
            get {
                return ResourceManager.GetString("notif_dialog_invalid_account", resourceCulture);
            }
        }
        
        public static string member_information {
            get {
                return ResourceManager.GetString("member_information", resourceCulture);
            }
        }
        
        public static string account_information {
            get {
                return ResourceManager.GetString("account_information", resourceCulture);
            }
        }
        
        public static string forgotIdOrPassword2 {
            get {
                return ResourceManager.GetString("forgotIdOrPassword2", resourceCulture);
            }
        }
        
        public static string code_9651017_2 {
            get {
                return ResourceManager.GetString("code_9651017_2", resourceCulture);
            }
        }
        
        public static string i_dont_have_dalsalor_id2 {
            get {
                return ResourceManager.GetString("i_dont_have_dalsalor_id2", resourceCulture);
            }
        }
        
        public static string dalsalor_id_reminder_msg2 {
            get {
                return ResourceManager.GetString("dalsalor_id_reminder_msg2", resourceCulture);
            }
        }
        
        public static string lettersNumbersAndPeriods {
            get {
                return ResourceManager.GetString("lettersNumbersAndPeriods", resourceCulture);
            }
        }
        
        public static string tracking_number_found_title {
            get {
                return ResourceManager.GetString("tracking_number_found_title", resourceCulture);
            }
        }
        
        public static string tracking_number_found {
            get {
                return ResourceManager.GetString("tracking_number_found", resourceCulture);
            }
        }
        
        public static string request_code_by_mail_message {
            get {
                return ResourceManager.GetString("request_code_by_mail_message", resourceCulture);
            }
        }
        
        public static string confrimLetterToBeSent {
            get {
                return ResourceManager.GetString("confrimLetterToBeSent", resourceCulture);
            }
        }
        
        public static string unable_to_verify_identity_sms {
            get {
                return ResourceManager.GetString("unable_to_verify_identity_sms", resourceCulture);
            }
        }
        
        public static string select_identity_verification_method2 {
            get {
                return ResourceManager.GetString("select_identity_verification_method2", resourceCulture);
            }
        }
        
        public static string acceptTechTerms2 {
            get {
                return ResourceManager.GetString("acceptTechTerms2", resourceCulture);
            }
        }
        
        public static string renewalConfirmationMessage {
            get {
                return ResourceManager.GetString("renewalConfirmationMessage", resourceCulture);
            }
        }
        
        public static string submittingRenewalSelectionRequest {
            get {
                return ResourceManager.GetString("submittingRenewalSelectionRequest", resourceCulture);
            }
        }
        
        public static string planner_hidePastDeliveries {
            get {
                return ResourceManager.GetString("planner_hidePastDeliveries", resourceCulture);
            }
        }
        
        public static string planner_filterTitle {
            get {
                return ResourceManager.GetString("planner_filterTitle", resourceCulture);
            }
        }
        
        public static string select_your_country {
            get {
                return ResourceManager.GetString("select_your_country", resourceCulture);
            }
        }
        
        public static string select_your_language {
            get {
                return ResourceManager.GetString("select_your_language", resourceCulture);
            }
        }
        
        public static string language {
            get {
                return ResourceManager.GetString("language", resourceCulture);
            }
        }
        
        public static string welcome_to_DALSALOR {
            get {
                return ResourceManager.GetString("welcome_to_DALSALOR", resourceCulture);
            }
        }
        
        public static string confirm_your_location {
            get {
                return ResourceManager.GetString("confirm_your_location", resourceCulture);
            }
        }
        
        public static string please_note {
            get {
                return ResourceManager.GetString("please_note", resourceCulture);
            }
        }
        
        public static string note_change_country_language {
            get {
                return ResourceManager.GetString("note_change_country_language", resourceCulture);
            }
        }
        
        public static string printSlashSave {
            get {
                return ResourceManager.GetString("printSlashSave", resourceCulture);
            }
        }
        
        public static string agreeToEula {
            get {
                return ResourceManager.GetString("agreeToEula", resourceCulture);
            }
        }
        
        public static string agreeToPrivacyAndInformationUse {
            get {
                return ResourceManager.GetString("agreeToPrivacyAndInformationUse", resourceCulture);
            }
        }
        
        public static string unableToProcessLogin {
            get {
                return ResourceManager.GetString("unableToProcessLogin", resourceCulture);
            }
        }
        
        public static string sessionTimeoutUnableToLogin {
            get {
                return ResourceManager.GetString("sessionTimeoutUnableToLogin", resourceCulture);
            }
        }
        
        public static string more_login_options {
            get {
                return ResourceManager.GetString("more_login_options", resourceCulture);
            }
        }
        
        public static string outside_account_connect {
            get {
                return ResourceManager.GetString("outside_account_connect", resourceCulture);
            }
        }
        
        public static string no_email_setup_message {
            get {
                return ResourceManager.GetString("no_email_setup_message", resourceCulture);
            }
        }
        
        public static string sessionTimeoutPleaseLogin {
            get {
                return ResourceManager.GetString("sessionTimeoutPleaseLogin", resourceCulture);
            }
        }
        
        public static string accountNeedsAuthenticated {
            get {
                return ResourceManager.GetString("accountNeedsAuthenticated", resourceCulture);
            }
        }
        
        public static string MenuSettings_New {
            get {
                return ResourceManager.GetString("MenuSettings_New", resourceCulture);
            }
        }
        
        public static string MenuPrivacy_New {
            get {
                return ResourceManager.GetString("MenuPrivacy_New", resourceCulture);
            }
        }
        
        public static string locale_Change_Confirm {
            get {
                return ResourceManager.GetString("locale_Change_Confirm", resourceCulture);
            }
        }
        
        public static string locale_Change_Confirm_Detail {
            get {
                return ResourceManager.GetString("locale_Change_Confirm_Detail", resourceCulture);
            }
        }
        
        public static string original_shipment {
            get {
                return ResourceManager.GetString("original_shipment", resourceCulture);
            }
        }
        
        public static string view_original_details {
            get {
                return ResourceManager.GetString("view_original_details", resourceCulture);
            }
        }
        
        public static string original_shipment_tracking_number {
            get {
                return ResourceManager.GetString("original_shipment_tracking_number", resourceCulture);
            }
        }
        
        public static string return_my_shipment {
            get {
                return ResourceManager.GetString("return_my_shipment", resourceCulture);
            }
        }
        
        public static string view_return_details {
            get {
                return ResourceManager.GetString("view_return_details", resourceCulture);
            }
        }
        
        public static string return_shipment_tracking_number {
            get {
                return ResourceManager.GetString("return_shipment_tracking_number", resourceCulture);
            }
        }
        
        public static string mobile_barcode_scanner {
            get {
                return ResourceManager.GetString("mobile_barcode_scanner", resourceCulture);
            }
        }
        
        public static string create_return_by {
            get {
                return ResourceManager.GetString("create_return_by", resourceCulture);
            }
        }
        
        public static string return_by {
            get {
                return ResourceManager.GetString("return_by", resourceCulture);
            }
        }
        
        public static string locale_Change_SocialLogin_Confirm_Detail {
            get {
                return ResourceManager.GetString("locale_Change_SocialLogin_Confirm_Detail", resourceCulture);
            }
        }
        
        public static string locale_Change_MC_Social_Confirm_Detail {
            get {
                return ResourceManager.GetString("locale_Change_MC_Social_Confirm_Detail", resourceCulture);
            }
        }
        
        public static string planner_filterTitle2 {
            get {
                return ResourceManager.GetString("planner_filterTitle2", resourceCulture);
            }
        }
        
        public static string dalsalor_access_point_locker {
            get {
                return ResourceManager.GetString("dalsalor_access_point_locker", resourceCulture);
            }
        }
        
        public static string only_show_dalsalor_access_point_lockers {
            get {
                return ResourceManager.GetString("only_show_dalsalor_access_point_lockers", resourceCulture);
            }
        }
        
        public static string locale_returnToHomeScreen_confirm {
            get {
                return ResourceManager.GetString("locale_returnToHomeScreen_confirm", resourceCulture);
            }
        }
        
        public static string accepts_mobile_barcodes {
            get {
                return ResourceManager.GetString("accepts_mobile_barcodes", resourceCulture);
            }
        }
        
        public static string confirm_email_to_continue {
            get {
                return ResourceManager.GetString("confirm_email_to_continue", resourceCulture);
            }
        }
        
        public static string return_created_on {
            get {
                return ResourceManager.GetString("return_created_on", resourceCulture);
            }
        }
        
        public static string return_to {
            get {
                return ResourceManager.GetString("return_to", resourceCulture);
            }
        }
        
        public static string return_shipment_by {
            get {
                return ResourceManager.GetString("return_shipment_by", resourceCulture);
            }
        }
        
        public static string view_label_options {
            get {
                return ResourceManager.GetString("view_label_options", resourceCulture);
            }
        }
        
        public static string returned_to {
            get {
                return ResourceManager.GetString("returned_to", resourceCulture);
            }
        }
        
        public static string maxIdentityAttempts {
            get {
                return ResourceManager.GetString("maxIdentityAttempts", resourceCulture);
            }
        }
        
        public static string maxIdentityAttempts_letter_available {
            get {
                return ResourceManager.GetString("maxIdentityAttempts_letter_available", resourceCulture);
            }
        }
        
        public static string alternate_tracking_number {
            get {
                return ResourceManager.GetString("alternate_tracking_number", resourceCulture);
            }
        }
        
        public static string more_options {
            get {
                return ResourceManager.GetString("more_options", resourceCulture);
            }
        }
        
        public static string fewer_options {
            get {
                return ResourceManager.GetString("fewer_options", resourceCulture);
            }
        }
        
        public static string create_account {
            get {
                return ResourceManager.GetString("create_account", resourceCulture);
            }
        }
        
        public static string priorUTAagreement2 {
            get {
                return ResourceManager.GetString("priorUTAagreement2", resourceCulture);
            }
        }
        
        public static string return_my_package {
            get {
                return ResourceManager.GetString("return_my_package", resourceCulture);
            }
        }
        
        public static string return_package_tracking_number {
            get {
                return ResourceManager.GetString("return_package_tracking_number", resourceCulture);
            }
        }
        
        public static string original_package_tracking_number {
            get {
                return ResourceManager.GetString("original_package_tracking_number", resourceCulture);
            }
        }
        
        public static string original_package {
            get {
                return ResourceManager.GetString("original_package", resourceCulture);
            }
        }
        
        public static string ppATN_note {
            get {
                return ResourceManager.GetString("ppATN_note", resourceCulture);
            }
        }
        
        public static string label_options {
            get {
                return ResourceManager.GetString("label_options", resourceCulture);
            }
        }
        
        public static string barcode_scanned_on {
            get {
                return ResourceManager.GetString("barcode_scanned_on", resourceCulture);
            }
        }
        
        public static string eATN_barcode {
            get {
                return ResourceManager.GetString("eATN_barcode", resourceCulture);
            }
        }
        
        public static string at_risk_text {
            get {
                return ResourceManager.GetString("at_risk_text", resourceCulture);
            }
        }
        
        public static string enrollmentDetailsLockedWarning {
            get {
                return ResourceManager.GetString("enrollmentDetailsLockedWarning", resourceCulture);
            }
        }
        
        public static string trackNumberInvalid {
            get {
                return ResourceManager.GetString("trackNumberInvalid", resourceCulture);
            }
        }
        
        public static string followMyDelivery {
            get {
                return ResourceManager.GetString("followMyDelivery", resourceCulture);
            }
        }
        
        public static string return_package_by {
            get {
                return ResourceManager.GetString("return_package_by", resourceCulture);
            }
        }
        
        public static string ppATN {
            get {
                return ResourceManager.GetString("ppATN", resourceCulture);
            }
        }
        
        public static string street_address {
            get {
                return ResourceManager.GetString("street_address", resourceCulture);
            }
        }
        
        public static string addr_hint {
            get {
                return ResourceManager.GetString("addr_hint", resourceCulture);
            }
        }
        
        public static string addr_department {
            get {
                return ResourceManager.GetString("addr_department", resourceCulture);
            }
        }
        
        public static string End_User_License {
            get {
                return ResourceManager.GetString("End_User_License", resourceCulture);
            }
        }
        
        public static string Short_Form_Privacy {
            get {
                return ResourceManager.GetString("Short_Form_Privacy", resourceCulture);
            }
        }
        
        public static string View_EULA_Terms {
            get {
                return ResourceManager.GetString("View_EULA_Terms", resourceCulture);
            }
        }
        
        public static string continue_with {
            get {
                return ResourceManager.GetString("continue_with", resourceCulture);
            }
        }
        
        public static string select_contact {
            get {
                return ResourceManager.GetString("select_contact", resourceCulture);
            }
        }
        
        public static string enable_contacts {
            get {
                return ResourceManager.GetString("enable_contacts", resourceCulture);
            }
        }
        
        public static string select_address {
            get {
                return ResourceManager.GetString("select_address", resourceCulture);
            }
        }
        
        public static string signUp {
            get {
                return ResourceManager.GetString("signUp", resourceCulture);
            }
        }
        
        public static string additionalOptionsAvailable {
            get {
                return ResourceManager.GetString("additionalOptionsAvailable", resourceCulture);
            }
        }
        
        public static string cantFindNetwork {
            get {
                return ResourceManager.GetString("cantFindNetwork", resourceCulture);
            }
        }
        
        public static string estimated_delivery_date {
            get {
                return ResourceManager.GetString("estimated_delivery_date", resourceCulture);
            }
        }
        
        public static string within {
            get {
                return ResourceManager.GetString("within", resourceCulture);
            }
        }
        
        public static string retrieving_contacts {
            get {
                return ResourceManager.GetString("retrieving_contacts", resourceCulture);
            }
        }
        
        public static string mychoice_cancel_shipment_release {
            get {
                return ResourceManager.GetString("mychoice_cancel_shipment_release", resourceCulture);
            }
        }
        
        public static string editHouseholdMember {
            get {
                return ResourceManager.GetString("editHouseholdMember", resourceCulture);
            }
        }
        
        public static string idleHeader {
            get {
                return ResourceManager.GetString("idleHeader", resourceCulture);
            }
        }
        
        public static string idleContinue {
            get {
                return ResourceManager.GetString("idleContinue", resourceCulture);
            }
        }
        
        public static string idleStartOver {
            get {
                return ResourceManager.GetString("idleStartOver", resourceCulture);
            }
        }
        
        public static string android_push_channel_general {
            get {
                return ResourceManager.GetString("android_push_channel_general", resourceCulture);
            }
        }
        
        public static string no_thanks {
            get {
                return ResourceManager.GetString("no_thanks", resourceCulture);
            }
        }
        
        public static string package_coming_follow_my_delivery {
            get {
                return ResourceManager.GetString("package_coming_follow_my_delivery", resourceCulture);
            }
        }
        
        public static string EnableTouchId {
            get {
                return ResourceManager.GetString("EnableTouchId", resourceCulture);
            }
        }
        
        public static string UseTouchId {
            get {
                return ResourceManager.GetString("UseTouchId", resourceCulture);
            }
        }
        
        public static string EnableFaceId {
            get {
                return ResourceManager.GetString("EnableFaceId", resourceCulture);
            }
        }
        
        public static string UseFaceId {
            get {
                return ResourceManager.GetString("UseFaceId", resourceCulture);
            }
        }
    }
}
