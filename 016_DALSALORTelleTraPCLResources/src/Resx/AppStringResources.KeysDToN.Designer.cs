namespace DALSALOR.TelleTra.PCL.Resources.Resx {
    using System.Resources;


    public partial class AppStringResources {

        public static string directions {
            get {
                return ResourceManager.GetString("directions", resourceCulture);
            }
        }
        
        public static string dobPrompt {
            get {
                return ResourceManager.GetString("dobPrompt", resourceCulture);
            }
        }
        
        public static string dont_cancel {
            get {
                return ResourceManager.GetString("dont_cancel", resourceCulture);
            }
        }
        
        public static string dropoff_by {
            get {
                return ResourceManager.GetString("dropoff_by", resourceCulture);
            }
        }
        
        public static string dropoff_deadline {
            get {
                return ResourceManager.GetString("dropoff_deadline", resourceCulture);
            }
        }
        
        public static string dropoff_deadlines {
            get {
                return ResourceManager.GetString("dropoff_deadlines", resourceCulture);
            }
        }
        
        public static string email {
            get {
                return ResourceManager.GetString("email", resourceCulture);
            }
        }
        
        public static string email_alerts {
            get {
                return ResourceManager.GetString("email_alerts", resourceCulture);
            }
        }
        
        public static string email_hint {
            get {
                return ResourceManager.GetString("email_hint", resourceCulture);
            }
        }
        
        public static string emailAddressColon {
            get {
                return ResourceManager.GetString("emailAddressColon", resourceCulture);
            }
        }
        
        public static string emailAddressHint {
            get {
                return ResourceManager.GetString("emailAddressHint", resourceCulture);
            }
        }
        
        public static string emailColon {
            get {
                return ResourceManager.GetString("emailColon", resourceCulture);
            }
        }
        
        public static string emailid_mismatch {
            get {
                return ResourceManager.GetString("emailid_mismatch", resourceCulture);
            }
        }
        
        public static string emailInvalidException {
            get {
                return ResourceManager.GetString("emailInvalidException", resourceCulture);
            }
        }
        
        public static string empty {
            get {
                return ResourceManager.GetString("empty", resourceCulture);
            }
        }
        
        public static string encryption_error {
            get {
                return ResourceManager.GetString("encryption_error", resourceCulture);
            }
        }
        
        public static string endOfDay {
            get {
                return ResourceManager.GetString("endOfDay", resourceCulture);
            }
        }
        
        public static string enroll_success_text {
            get {
                return ResourceManager.GetString("enroll_success_text", resourceCulture);
            }
        }
        
        public static string enrollOptions {
            get {
                return ResourceManager.GetString("enrollOptions", resourceCulture);
            }
        }
        
        public static string enter_activation_code {
            get {
                return ResourceManager.GetString("enter_activation_code", resourceCulture);
            }
        }
        
        public static string enter_email_hint {
            get {
                return ResourceManager.GetString("enter_email_hint", resourceCulture);
            }
        }
        
        public static string enter_payment_info {
            get {
                return ResourceManager.GetString("enter_payment_info", resourceCulture);
            }
        }
        
        public static string enter_search_location {
            get {
                return ResourceManager.GetString("enter_search_location", resourceCulture);
            }
        }
        
        public static string enter_tracking_number {
            get {
                return ResourceManager.GetString("enter_tracking_number", resourceCulture);
            }
        }
        
        public static string enter_verification_code {
            get {
                return ResourceManager.GetString("enter_verification_code", resourceCulture);
            }
        }
        
        public static string enterSecurityCode {
            get {
                return ResourceManager.GetString("enterSecurityCode", resourceCulture);
            }
        }
        
        public static string erase_code {
            get {
                return ResourceManager.GetString("erase_code", resourceCulture);
            }
        }
        
        public static string error_code_1000001 {
            get {
                return ResourceManager.GetString("error_code_1000001", resourceCulture);
            }
        }
        
        public static string error_code_9610003_9610035 {
            get {
                return ResourceManager.GetString("error_code_9610003_9610035", resourceCulture);
            }
        }
        
        public static string error_code_9610004 {
            get {
                return ResourceManager.GetString("error_code_9610004", resourceCulture);
            }
        }
        
        public static string error_code_9610017 {
            get {
                return ResourceManager.GetString("error_code_9610017", resourceCulture);
            }
        }
        
        public static string error_code_9610024 {
            get {
                return ResourceManager.GetString("error_code_9610024", resourceCulture);
            }
        }
        
        public static string error_code_9610025 {
            get {
                return ResourceManager.GetString("error_code_9610025", resourceCulture);
            }
        }
        
        public static string error_code_9610028 {
            get {
                return ResourceManager.GetString("error_code_9610028", resourceCulture);
            }
        }
        
        public static string error_code_9610029 {
            get {
                return ResourceManager.GetString("error_code_9610029", resourceCulture);
            }
        }
        
        public static string error_code_9610030 {
            get {
                return ResourceManager.GetString("error_code_9610030", resourceCulture);
            }
        }
        
        public static string error_code_9610031 {
            get {
                return ResourceManager.GetString("error_code_9610031", resourceCulture);
            }
        }
        
        public static string error_code_9610037 {
            get {
                return ResourceManager.GetString("error_code_9610037", resourceCulture);
            }
        }
        
        public static string error_code_9610084 {
            get {
                return ResourceManager.GetString("error_code_9610084", resourceCulture);
            }
        }
        
        public static string error_code_9610045a {
            get {
                return ResourceManager.GetString("error_code_9610045a", resourceCulture);
            }
        }
        
        public static string error_media_post_title {
            get {
                return ResourceManager.GetString("error_media_post_title", resourceCulture);
            }
        }
        
        public static string error_posting_media {
            get {
                return ResourceManager.GetString("error_posting_media", resourceCulture);
            }
        }
        
        public static string error_removing_tracking_number {
            get {
                return ResourceManager.GetString("error_removing_tracking_number", resourceCulture);
            }
        }
        
        public static string error_retrieving_location_details {
            get {
                return ResourceManager.GetString("error_retrieving_location_details", resourceCulture);
            }
        }
        
        public static string error_saving_nickname {
            get {
                return ResourceManager.GetString("error_saving_nickname", resourceCulture);
            }
        }
        
        public static string errorloadingimage {
            get {
                return ResourceManager.GetString("errorloadingimage", resourceCulture);
            }
        }
        
        public static string excitement_text {
            get {
                return ResourceManager.GetString("excitement_text", resourceCulture);
            }
        }
        
        public static string expirationDate {
            get {
                return ResourceManager.GetString("expirationDate", resourceCulture);
            }
        }
        
        public static string expirationPrompt {
            get {
                return ResourceManager.GetString("expirationPrompt", resourceCulture);
            }
        }
        
        public static string express {
            get {
                return ResourceManager.GetString("express", resourceCulture);
            }
        }
        
        public static string express_deadline {
            get {
                return ResourceManager.GetString("express_deadline", resourceCulture);
            }
        }
        
        public static string extHint {
            get {
                return ResourceManager.GetString("extHint", resourceCulture);
            }
        }
        
        public static string facebook_connect {
            get {
                return ResourceManager.GetString("facebook_connect", resourceCulture);
            }
        }
        
        public static string facebook_invite_desc {
            get {
                return ResourceManager.GetString("facebook_invite_desc", resourceCulture);
            }
        }
        
        public static string facebook_invite_message {
            get {
                return ResourceManager.GetString("facebook_invite_message", resourceCulture);
            }
        }
        
        public static string facebook_invite_message_value {
            get {
                return ResourceManager.GetString("facebook_invite_message_value", resourceCulture);
            }
        }
        
        public static string learn_more {
            get {
                return ResourceManager.GetString("learn_more", resourceCulture);
            }
        }
        
        public static string facebook_login_button {
            get {
                return ResourceManager.GetString("facebook_login_button", resourceCulture);
            }
        }
        
        public static string facebook_share_app_desc {
            get {
                return ResourceManager.GetString("facebook_share_app_desc", resourceCulture);
            }
        }
        
        public static string facebook_share_caption {
            get {
                return ResourceManager.GetString("facebook_share_caption", resourceCulture);
            }
        }
        
        public static string facebook_share_caption_value {
            get {
                return ResourceManager.GetString("facebook_share_caption_value", resourceCulture);
            }
        }
        
        public static string facebook_share_desc {
            get {
                return ResourceManager.GetString("facebook_share_desc", resourceCulture);
            }
        }
        
        public static string facebook_share_desc_value {
            get {
                return ResourceManager.GetString("facebook_share_desc_value", resourceCulture);
            }
        }
        
        public static string facebook_share_link {
            get {
                return ResourceManager.GetString("facebook_share_link", resourceCulture);
            }
        }
        
        public static string facebook_share_name {
            get {
                return ResourceManager.GetString("facebook_share_name", resourceCulture);
            }
        }
        
        public static string facebook_share_name_value {
            get {
                return ResourceManager.GetString("facebook_share_name_value", resourceCulture);
            }
        }
        
        public static string facebook_share_picture {
            get {
                return ResourceManager.GetString("facebook_share_picture", resourceCulture);
            }
        }
        
        public static string failed_init {
            get {
                return ResourceManager.GetString("failed_init", resourceCulture);
            }
        }
        
        public static string faxing {
            get {
                return ResourceManager.GetString("faxing", resourceCulture);
            }
        }
        
        public static string fd_cancel_request {
            get {
                return ResourceManager.GetString("fd_cancel_request", resourceCulture);
            }
        }
        
        public static string featureNotSupportedOnDevice {
            get {
                return ResourceManager.GetString("featureNotSupportedOnDevice", resourceCulture);
            }
        }
        
        public static string feeColon {
            get {
                return ResourceManager.GetString("feeColon", resourceCulture);
            }
        }
        
        public static string feedback_msg1 {
            get {
                return ResourceManager.GetString("feedback_msg1", resourceCulture);
            }
        }
        
        public static string feedback_send_button_text {
            get {
                return ResourceManager.GetString("feedback_send_button_text", resourceCulture);
            }
        }
        
        public static string feedback_subject {
            get {
                return ResourceManager.GetString("feedback_subject", resourceCulture);
            }
        }
        
        public static string feedback_tab_header {
            get {
                return ResourceManager.GetString("feedback_tab_header", resourceCulture);
            }
        }
        
        public static string feedback_topic_msg {
            get {
                return ResourceManager.GetString("feedback_topic_msg", resourceCulture);
            }
        }
        
        public static string filters {
            get {
                return ResourceManager.GetString("filters", resourceCulture);
            }
        }
        
        public static string find_a_location {
            get {
                return ResourceManager.GetString("find_a_location", resourceCulture);
            }
        }
        
        public static string find_dropoff_location {
            get {
                return ResourceManager.GetString("find_dropoff_location", resourceCulture);
            }
        }
        
        public static string first {
            get {
                return ResourceManager.GetString("first", resourceCulture);
            }
        }
        
        public static string firstLastHint_required {
            get {
                return ResourceManager.GetString("firstLastHint_required", resourceCulture);
            }
        }
        
        public static string firstNameExamples {
            get {
                return ResourceManager.GetString("firstNameExamples", resourceCulture);
            }
        }
        
        public static string firstNameHint {
            get {
                return ResourceManager.GetString("firstNameHint", resourceCulture);
            }
        }
        
        public static string firstNameVariationHint {
            get {
                return ResourceManager.GetString("firstNameVariationHint", resourceCulture);
            }
        }
        
        public static string firstNameVariations {
            get {
                return ResourceManager.GetString("firstNameVariations", resourceCulture);
            }
        }
        
        public static string flexMyChoiceInfoText {
            get {
                return ResourceManager.GetString("flexMyChoiceInfoText", resourceCulture);
            }
        }
        
        public static string forgot_login {
            get {
                return ResourceManager.GetString("forgot_login", resourceCulture);
            }
        }
        
        public static string free {
            get {
                return ResourceManager.GetString("free", resourceCulture);
            }
        }
        
        public static string free_member {
            get {
                return ResourceManager.GetString("free_member", resourceCulture);
            }
        }
        
        public static string freight_services {
            get {
                return ResourceManager.GetString("freight_services", resourceCulture);
            }
        }
        
        public static string friday {
            get {
                return ResourceManager.GetString("friday", resourceCulture);
            }
        }
        
        public static string from {
            get {
                return ResourceManager.GetString("from", resourceCulture);
            }
        }
        
        public static string from_recent_list {
            get {
                return ResourceManager.GetString("from_recent_list", resourceCulture);
            }
        }
        
        public static string fromColon {
            get {
                return ResourceManager.GetString("fromColon", resourceCulture);
            }
        }
        
        public static string full_name_text {
            get {
                return ResourceManager.GetString("full_name_text", resourceCulture);
            }
        }
        
        public static string geocode_error_msg {
            get {
                return ResourceManager.GetString("geocode_error_msg", resourceCulture);
            }
        }
        
        public static string Get_directions {
            get {
                return ResourceManager.GetString("Get_directions", resourceCulture);
            }
        }
        
        public static string get_started {
            get {
                return ResourceManager.GetString("get_started", resourceCulture);
            }
        }
        
        public static string ground {
            get {
                return ResourceManager.GetString("ground", resourceCulture);
            }
        }
        
        public static string ground_deadline {
            get {
                return ResourceManager.GetString("ground_deadline", resourceCulture);
            }
        }
        
        public static string ground_standard {
            get {
                return ResourceManager.GetString("ground_standard", resourceCulture);
            }
        }
        
        public static string hello_text {
            get {
                return ResourceManager.GetString("hello_text", resourceCulture);
            }
        }
        
        public static string help {
            get {
                return ResourceManager.GetString("help", resourceCulture);
            }
        }
        
        public static string hold_for_pickup {
            get {
                return ResourceManager.GetString("hold_for_pickup", resourceCulture);
            }
        }
        
        public static string hours {
            get {
                return ResourceManager.GetString("hours", resourceCulture);
            }
        }
        
        public static string hours_today {
            get {
                return ResourceManager.GetString("hours_today", resourceCulture);
            }
        }
        
        public static string householdMember {
            get {
                return ResourceManager.GetString("householdMember", resourceCulture);
            }
        }
        
        public static string householdMembers {
            get {
                return ResourceManager.GetString("householdMembers", resourceCulture);
            }
        }
        
        public static string householdMemberSuccessful {
            get {
                return ResourceManager.GetString("householdMemberSuccessful", resourceCulture);
            }
        }
        
        public static string identityColon {
            get {
                return ResourceManager.GetString("identityColon", resourceCulture);
            }
        }
        
        public static string identityVerification {
            get {
                return ResourceManager.GetString("identityVerification", resourceCulture);
            }
        }
        
        public static string identityVerificationTitle {
            get {
                return ResourceManager.GetString("identityVerificationTitle", resourceCulture);
            }
        }
        
        public static string imagenotavailable {
            get {
                return ResourceManager.GetString("imagenotavailable", resourceCulture);
            }
        }
        
        public static string information_unavailable {
            get {
                return ResourceManager.GetString("information_unavailable", resourceCulture);
            }
        }
        
        public static string instructionsInLetter {
            get {
                return ResourceManager.GetString("instructionsInLetter", resourceCulture);
            }
        }
        
        public static string international {
            get {
                return ResourceManager.GetString("international", resourceCulture);
            }
        }
        
        public static string invalid_address_text {
            get {
                return ResourceManager.GetString("invalid_address_text", resourceCulture);
            }
        }
        
        public static string invalid_creditcard {
            get {
                return ResourceManager.GetString("invalid_creditcard", resourceCulture);
            }
        }
        
        public static string invalid_promocode {
            get {
                return ResourceManager.GetString("invalid_promocode", resourceCulture);
            }
        }
        
        public static string invalid_trackNumber {
            get {
                return ResourceManager.GetString("invalid_trackNumber", resourceCulture);
            }
        }
        
        public static string issue_loading_dco_options {
            get {
                return ResourceManager.GetString("issue_loading_dco_options", resourceCulture);
            }
        }
        
        public static string join_dalsalor_my_choice {
            get {
                return ResourceManager.GetString("join_dalsalor_my_choice", resourceCulture);
            }
        }
        
        public static string join_dalsalor_mychoice_text {
            get {
                return ResourceManager.GetString("join_dalsalor_mychoice_text", resourceCulture);
            }
        }
        
        public static string joinAsFreeMember {
            get {
                return ResourceManager.GetString("joinAsFreeMember", resourceCulture);
            }
        }
        
        public static string joinAsPremiumMember {
            get {
                return ResourceManager.GetString("joinAsPremiumMember", resourceCulture);
            }
        }
        
        public static string kilometers {
            get {
                return ResourceManager.GetString("kilometers", resourceCulture);
            }
        }
        
        public static string lang_selector_prompt {
            get {
                return ResourceManager.GetString("lang_selector_prompt", resourceCulture);
            }
        }
        
        public static string last_activity {
            get {
                return ResourceManager.GetString("last_activity", resourceCulture);
            }
        }
        
        public static string lastNameHint {
            get {
                return ResourceManager.GetString("lastNameHint", resourceCulture);
            }
        }
        
        public static string latestPickupLabel {
            get {
                return ResourceManager.GetString("latestPickupLabel", resourceCulture);
            }
        }
        
        public static string leave_with_neighbor {
            get {
                return ResourceManager.GetString("leave_with_neighbor", resourceCulture);
            }
        }
        
        public static string LEGAL_AGREEMENT_REQUIRED {
            get {
                return ResourceManager.GetString("LEGAL_AGREEMENT_REQUIRED", resourceCulture);
            }
        }
        
        public static string LEGAL_AGREEMENT_UPDATED {
            get {
                return ResourceManager.GetString("LEGAL_AGREEMENT_UPDATED", resourceCulture);
            }
        }
        
        public static string linkComplete {
            get {
                return ResourceManager.GetString("linkComplete", resourceCulture);
            }
        }
        
        public static string linking_id_msg {
            get {
                return ResourceManager.GetString("linking_id_msg", resourceCulture);
            }
        }
        
        public static string load_address_book {
            get {
                return ResourceManager.GetString("load_address_book", resourceCulture);
            }
        }
        
        public static string loading {
            get {
                return ResourceManager.GetString("loading", resourceCulture);
            }
        }
        
        public static string loadingVacationDeliveryOptions {
            get {
                return ResourceManager.GetString("loadingVacationDeliveryOptions", resourceCulture);
            }
        }
        
        public static string location_call_button_text {
            get {
                return ResourceManager.GetString("location_call_button_text", resourceCulture);
            }
        }
        
        public static string location_details {
            get {
                return ResourceManager.GetString("location_details", resourceCulture);
            }
        }
        
        public static string location_feature_error {
            get {
                return ResourceManager.GetString("location_feature_error", resourceCulture);
            }
        }
        
        public static string location_filters {
            get {
                return ResourceManager.GetString("location_filters", resourceCulture);
            }
        }
        
        public static string location_find_button_text {
            get {
                return ResourceManager.GetString("location_find_button_text", resourceCulture);
            }
        }
        
        public static string location_icon_label {
            get {
                return ResourceManager.GetString("location_icon_label", resourceCulture);
            }
        }
        
        public static string location_radio_label {
            get {
                return ResourceManager.GetString("location_radio_label", resourceCulture);
            }
        }
        
        public static string location_results {
            get {
                return ResourceManager.GetString("location_results", resourceCulture);
            }
        }
        
        public static string location_service_not_enabled_alert {
            get {
                return ResourceManager.GetString("location_service_not_enabled_alert", resourceCulture);
            }
        }
        
        public static string location_types {
            get {
                return ResourceManager.GetString("location_types", resourceCulture);
            }
        }
        
        public static string locationsNear {
            get {
                return ResourceManager.GetString("locationsNear", resourceCulture);
            }
        }
        
        public static string locator_error_msg {
            get {
                return ResourceManager.GetString("locator_error_msg", resourceCulture);
            }
        }
        
        public static string locator_invalid_serach_key {
            get {
                return ResourceManager.GetString("locator_invalid_serach_key", resourceCulture);
            }
        }
        
        public static string locator_service_unavailable {
            get {
                return ResourceManager.GetString("locator_service_unavailable", resourceCulture);
            }
        }
        
        public static string locker_barcode {
            get {
                return ResourceManager.GetString("locker_barcode", resourceCulture);
            }
        }
        
        public static string locker_instruction_notes {
            get {
                return ResourceManager.GetString("locker_instruction_notes", resourceCulture);
            }
        }
        
        public static string locker_instruction_text {
            get {
                return ResourceManager.GetString("locker_instruction_text", resourceCulture);
            }
        }
        
        public static string locker_pickup_info_text {
            get {
                return ResourceManager.GetString("locker_pickup_info_text", resourceCulture);
            }
        }
        
        public static string logging_in_msg {
            get {
                return ResourceManager.GetString("logging_in_msg", resourceCulture);
            }
        }
        
        public static string login_button_text {
            get {
                return ResourceManager.GetString("login_button_text", resourceCulture);
            }
        }
        
        public static string login_confirmpassword_required {
            get {
                return ResourceManager.GetString("login_confirmpassword_required", resourceCulture);
            }
        }
        
        public static string login_or_join {
            get {
                return ResourceManager.GetString("login_or_join", resourceCulture);
            }
        }
        
        public static string login_or_register {
            get {
                return ResourceManager.GetString("login_or_register", resourceCulture);
            }
        }
        
        public static string login_password_required {
            get {
                return ResourceManager.GetString("login_password_required", resourceCulture);
            }
        }
        
        public static string login_unavailable_alert {
            get {
                return ResourceManager.GetString("login_unavailable_alert", resourceCulture);
            }
        }
        
        public static string loginInformationTitle {
            get {
                return ResourceManager.GetString("loginInformationTitle", resourceCulture);
            }
        }
        
        public static string logInToStartManaging {
            get {
                return ResourceManager.GetString("logInToStartManaging", resourceCulture);
            }
        }
        
        public static string logout_button_text {
            get {
                return ResourceManager.GetString("logout_button_text", resourceCulture);
            }
        }
        
        public static string long_vac_val {
            get {
                return ResourceManager.GetString("long_vac_val", resourceCulture);
            }
        }
        
        public static string lwn_cancel_request {
            get {
                return ResourceManager.GetString("lwn_cancel_request", resourceCulture);
            }
        }
        
        public static string lwn_confirmation {
            get {
                return ResourceManager.GetString("lwn_confirmation", resourceCulture);
            }
        }
        
        public static string lwn_text {
            get {
                return ResourceManager.GetString("lwn_text", resourceCulture);
            }
        }
        
        public static string made_by {
            get {
                return ResourceManager.GetString("made_by", resourceCulture);
            }
        }
        
        public static string mail_box_rentals {
            get {
                return ResourceManager.GetString("mail_box_rentals", resourceCulture);
            }
        }
        
        public static string mangeDeliveriesNow {
            get {
                return ResourceManager.GetString("mangeDeliveriesNow", resourceCulture);
            }
        }
        
        public static string mc_9600030 {
            get {
                return ResourceManager.GetString("mc_9600030", resourceCulture);
            }
        }
        
        public static string mc_9600506 {
            get {
                return ResourceManager.GetString("mc_9600506", resourceCulture);
            }
        }
        
        public static string mc_9600507 {
            get {
                return ResourceManager.GetString("mc_9600507", resourceCulture);
            }
        }
        
        public static string mc_9600508 {
            get {
                return ResourceManager.GetString("mc_9600508", resourceCulture);
            }
        }
        
        public static string mc_9600510 {
            get {
                return ResourceManager.GetString("mc_9600510", resourceCulture);
            }
        }
        
        public static string mc_9600511 {
            get {
                return ResourceManager.GetString("mc_9600511", resourceCulture);
            }
        }
        
        public static string mc_9600522 {
            get {
                return ResourceManager.GetString("mc_9600522", resourceCulture);
            }
        }
        
        public static string mc_9600543_9600544_9600545 {
            get {
                return ResourceManager.GetString("mc_9600543_9600544_9600545", resourceCulture);
            }
        }
        
        public static string mc_9600610 {
            get {
                return ResourceManager.GetString("mc_9600610", resourceCulture);
            }
        }
        
        public static string mc_9600735 {
            get {
                return ResourceManager.GetString("mc_9600735", resourceCulture);
            }
        }
        
        public static string mc_9600900 {
            get {
                return ResourceManager.GetString("mc_9600900", resourceCulture);
            }
        }
        
        public static string member_type_basic {
            get {
                return ResourceManager.GetString("member_type_basic", resourceCulture);
            }
        }
        
        public static string member_type_evergreen {
            get {
                return ResourceManager.GetString("member_type_evergreen", resourceCulture);
            }
        }
        
        public static string member_type_premium {
            get {
                return ResourceManager.GetString("member_type_premium", resourceCulture);
            }
        }
        
        public static string membershipDetails {
            get {
                return ResourceManager.GetString("membershipDetails", resourceCulture);
            }
        }
        
        public static string membershipExpiration {
            get {
                return ResourceManager.GetString("membershipExpiration", resourceCulture);
            }
        }
        
        public static string membershipInformation {
            get {
                return ResourceManager.GetString("membershipInformation", resourceCulture);
            }
        }
        
        public static string membershipType {
            get {
                return ResourceManager.GetString("membershipType", resourceCulture);
            }
        }
        
        public static string middleInitialHint {
            get {
                return ResourceManager.GetString("middleInitialHint", resourceCulture);
            }
        }
        
        public static string miles_text {
            get {
                return ResourceManager.GetString("miles_text", resourceCulture);
            }
        }
        
        public static string missing_required_fields_toast_text {
            get {
                return ResourceManager.GetString("missing_required_fields_toast_text", resourceCulture);
            }
        }
        
        public static string missingRequiredField {
            get {
                return ResourceManager.GetString("missingRequiredField", resourceCulture);
            }
        }
        
        public static string mobile_number_sms_message {
            get {
                return ResourceManager.GetString("mobile_number_sms_message", resourceCulture);
            }
        }
        
        public static string mobilePhoneNumber {
            get {
                return ResourceManager.GetString("mobilePhoneNumber", resourceCulture);
            }
        }
        
        public static string monday {
            get {
                return ResourceManager.GetString("monday", resourceCulture);
            }
        }
        
        public static string my_choice_upsell_banner_header {
            get {
                return ResourceManager.GetString("my_choice_upsell_banner_header", resourceCulture);
            }
        }
        
        public static string my_choice_upsell_banner_sub_header {
            get {
                return ResourceManager.GetString("my_choice_upsell_banner_sub_header", resourceCulture);
            }
        }
        
        public static string my_choice_upsell_header {
            get {
                return ResourceManager.GetString("my_choice_upsell_header", resourceCulture);
            }
        }
        
        public static string my_house {
            get {
                return ResourceManager.GetString("my_house", resourceCulture);
            }
        }
        
        public static string myc_upsell_subheader {
            get {
                return ResourceManager.GetString("myc_upsell_subheader", resourceCulture);
            }
        }
        
        public static string mychoice_delivery_change_desc {
            get {
                return ResourceManager.GetString("mychoice_delivery_change_desc", resourceCulture);
            }
        }
        
        public static string mychoice_dobverify_text {
            get {
                return ResourceManager.GetString("mychoice_dobverify_text", resourceCulture);
            }
        }
        
        public static string myChoice_expiration_Text {
            get {
                return ResourceManager.GetString("myChoice_expiration_Text", resourceCulture);
            }
        }
        
        public static string myChoice_multi_package {
            get {
                return ResourceManager.GetString("myChoice_multi_package", resourceCulture);
            }
        }
        
        public static string myChoice_postal_unavailable {
            get {
                return ResourceManager.GetString("myChoice_postal_unavailable", resourceCulture);
            }
        }
        
        public static string mychoice_securityCode {
            get {
                return ResourceManager.GetString("mychoice_securityCode", resourceCulture);
            }
        }
        
        public static string mychoice_shipRelease {
            get {
                return ResourceManager.GetString("mychoice_shipRelease", resourceCulture);
            }
        }
        
        public static string mychoice_value_provided {
            get {
                return ResourceManager.GetString("mychoice_value_provided", resourceCulture);
            }
        }
        
        public static string myChoiceSettings {
            get {
                return ResourceManager.GetString("myChoiceSettings", resourceCulture);
            }
        }
        
        public static string mychoiceTermsConditionsText {
            get {
                return ResourceManager.GetString("mychoiceTermsConditionsText", resourceCulture);
            }
        }
        
        public static string name_hint {
            get {
                return ResourceManager.GetString("name_hint", resourceCulture);
            }
        }
        
        public static string need_new_code {
            get {
                return ResourceManager.GetString("need_new_code", resourceCulture);
            }
        }
        
        public static string neighbor_address {
            get {
                return ResourceManager.GetString("neighbor_address", resourceCulture);
            }
        }
        
        public static string neighbors_address {
            get {
                return ResourceManager.GetString("neighbors_address", resourceCulture);
            }
        }
        
        public static string new_delivery_address_text {
            get {
                return ResourceManager.GetString("new_delivery_address_text", resourceCulture);
            }
        }
        
        public static string new_email_hint {
            get {
                return ResourceManager.GetString("new_email_hint", resourceCulture);
            }
        }
        
        public static string new_password {
            get {
                return ResourceManager.GetString("new_password", resourceCulture);
            }
        }
        
        public static string new_password_hint {
            get {
                return ResourceManager.GetString("new_password_hint", resourceCulture);
            }
        }
        
        public static string new_password_label {
            get {
                return ResourceManager.GetString("new_password_label", resourceCulture);
            }
        }
        
        public static string NEW_PASSWORD_REQUIRED {
            get {
                return ResourceManager.GetString("NEW_PASSWORD_REQUIRED", resourceCulture);
            }
        }
        
        public static string new_pwd_msg {
            get {
                return ResourceManager.GetString("new_pwd_msg", resourceCulture);
            }
        }
        
        public static string new_text {
            get {
                return ResourceManager.GetString("new_text", resourceCulture);
            }
        }
        
        public static string newMobileNumberStar {
            get {
                return ResourceManager.GetString("newMobileNumberStar", resourceCulture);
            }
        }
        
        public static string next_renewal {
            get {
                return ResourceManager.GetString("next_renewal", resourceCulture);
            }
        }
        
        public static string nickname_add {
            get {
                return ResourceManager.GetString("nickname_add", resourceCulture);
            }
        }
        
        public static string nickname_hint {
            get {
                return ResourceManager.GetString("nickname_hint", resourceCulture);
            }
        }
        
        public static string no_address_found {
            get {
                return ResourceManager.GetString("no_address_found", resourceCulture);
            }
        }
        
        public static string no_card_selected {
            get {
                return ResourceManager.GetString("no_card_selected", resourceCulture);
            }
        }
        
        public static string no_data_received {
            get {
                return ResourceManager.GetString("no_data_received", resourceCulture);
            }
        }
        
        public static string no_guarantee_text {
            get {
                return ResourceManager.GetString("no_guarantee_text", resourceCulture);
            }
        }
        
        public static string no_locations_found {
            get {
                return ResourceManager.GetString("no_locations_found", resourceCulture);
            }
        }
        
        public static string no_pickup {
            get {
                return ResourceManager.GetString("no_pickup", resourceCulture);
            }
        }
        
        public static string no_preference {
            get {
                return ResourceManager.GetString("no_preference", resourceCulture);
            }
        }
        
        public static string noAddressOnFile {
            get {
                return ResourceManager.GetString("noAddressOnFile", resourceCulture);
            }
        }
        
        public static string noDatesFound {
            get {
                return ResourceManager.GetString("noDatesFound", resourceCulture);
            }
        }
        
        public static string noDeliveryAlerts {
            get {
                return ResourceManager.GetString("noDeliveryAlerts", resourceCulture);
            }
        }
        
        public static string noDeliveryTimesFound {
            get {
                return ResourceManager.GetString("noDeliveryTimesFound", resourceCulture);
            }
        }
        
        public static string noLocationsFound {
            get {
                return ResourceManager.GetString("noLocationsFound", resourceCulture);
            }
        }
        
        public static string none_set_text {
            get {
                return ResourceManager.GetString("none_set_text", resourceCulture);
            }
        }
        
        public static string none_text {
            get {
                return ResourceManager.GetString("none_text", resourceCulture);
            }
        }
        
        public static string no_alternate_deliveryOption_selected {
            get {
                return ResourceManager.GetString("no_alternate_deliveryOption_selected", resourceCulture);
            }
        }
        
        public static string noRTSReasonsFound {
            get {
                return ResourceManager.GetString("noRTSReasonsFound", resourceCulture);
            }
        }
        
        public static string not_a_my_choice_header {
            get {
                return ResourceManager.GetString("not_a_my_choice_header", resourceCulture);
            }
        }
        
        public static string not_authorized {
            get {
                return ResourceManager.GetString("not_authorized", resourceCulture);
            }
        }
        
        public static string notary_public_service {
            get {
                return ResourceManager.GetString("notary_public_service", resourceCulture);
            }
        }
        
        public static string notEligibleForReactivation {
            get {
                return ResourceManager.GetString("notEligibleForReactivation", resourceCulture);
            }
        }
        
        public static string notif_dialog_message {
            get {
                return ResourceManager.GetString("notif_dialog_message", resourceCulture);
            }
        }
        
        public static string notif_dialog_negative_button_text {
            get {
                return ResourceManager.GetString("notif_dialog_negative_button_text", resourceCulture);
            }
        }
    }
}
