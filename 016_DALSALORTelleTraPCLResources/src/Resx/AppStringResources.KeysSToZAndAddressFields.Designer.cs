namespace DALSALOR.TelleTra.PCL.Resources.Resx {
    
    
    public partial class AppStringResources {
        
        /// <summary>
        ///   Looks up a localized string similar to We apologize, but we’re experiencing technical errors. Please try again later..
        /// </summary>
        public static string sys_error {
            get {
                return ResourceManager.GetString("sys_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some parts of our system are temporarily unavailable. Please try again later..
        /// </summary>
        public static string SYSTEM_UNAVAILABLE {
            get {
                return ResourceManager.GetString("SYSTEM_UNAVAILABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Take a quiz now..
        /// </summary>
        public static string take_a_quiz_now {
            get {
                return ResourceManager.GetString("take_a_quiz_now", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We’ve locked access to your DALSALOR account. Before using this service again, please take a quiz..
        /// </summary>
        public static string take_action_message {
            get {
                return ResourceManager.GetString("take_action_message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to *Additional Tax and Duty may be required for orders that could be customs or VAT liable..
        /// </summary>
        public static string tax_additonal {
            get {
                return ResourceManager.GetString("tax_additonal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Excluding VAT/GST if imported).
        /// </summary>
        public static string tax_exclude_vat {
            get {
                return ResourceManager.GetString("tax_exclude_vat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to include.
        /// </summary>
        public static string tax_included {
            get {
                return ResourceManager.GetString("tax_included", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination taxes and duties are unable to be calculated at this time..
        /// </summary>
        public static string tax_unable {
            get {
                return ResourceManager.GetString("tax_unable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Taxes.
        /// </summary>
        public static string taxes {
            get {
                return ResourceManager.GetString("taxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3rd.
        /// </summary>
        public static string third {
            get {
                return ResourceManager.GetString("third", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to THRU.
        /// </summary>
        public static string thruText {
            get {
                return ResourceManager.GetString("thruText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        public static string thursday {
            get {
                return ResourceManager.GetString("thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout dialog..
        /// </summary>
        public static string timeout_dialog_header {
            get {
                return ResourceManager.GetString("timeout_dialog_header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your session is about to expire..
        /// </summary>
        public static string timeout_dialog_text_1 {
            get {
                return ResourceManager.GetString("timeout_dialog_text_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You will be logged out due to inactivity to protect your data. You can continue using DALSALOR app by staying logged in..
        /// </summary>
        public static string timeout_dialog_text_2 {
            get {
                return ResourceManager.GetString("timeout_dialog_text_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to to.
        /// </summary>
        public static string to_text {
            get {
                return ResourceManager.GetString("to_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quiz question cannot be submitted at this time!.
        /// </summary>
        public static string toastError_cannotSubmit {
            get {
                return ResourceManager.GetString("toastError_cannotSubmit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please make sure you enter the same email we have on your account's profile, so you can change your password..
        /// </summary>
        public static string toastError_emailNotFound {
            get {
                return ResourceManager.GetString("toastError_emailNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Today.
        /// </summary>
        public static string today {
            get {
                return ResourceManager.GetString("today", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Charges.
        /// </summary>
        public static string totalCharge {
            get {
                return ResourceManager.GetString("totalCharge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Track a shipment.
        /// </summary>
        public static string track_a_shipment {
            get {
                return ResourceManager.GetString("track_a_shipment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete this package from your list?.
        /// </summary>
        public static string track_delete_text {
            get {
                return ResourceManager.GetString("track_delete_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Track Alerts.
        /// </summary>
        public static string track_label {
            get {
                return ResourceManager.GetString("track_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single Tracking Number.
        /// </summary>
        public static string tracking_number_hint {
            get {
                return ResourceManager.GetString("tracking_number_hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Track packages.
        /// </summary>
        public static string trackPackages {
            get {
                return ResourceManager.GetString("trackPackages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transportation.
        /// </summary>
        public static string transportation {
            get {
                return ResourceManager.GetString("transportation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transportation charge.
        /// </summary>
        public static string transportation_fee {
            get {
                return ResourceManager.GetString("transportation_fee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transportation Charges.
        /// </summary>
        public static string transportationCharges {
            get {
                return ResourceManager.GetString("transportationCharges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday.
        /// </summary>
        public static string tuesday {
            get {
                return ResourceManager.GetString("tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is currently unavailable. Please try back in {1}..
        /// </summary>
        public static string unable_to_verify_identity_message {
            get {
                return ResourceManager.GetString("unable_to_verify_identity_message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are a number of reasons why this action may be unavailable, including:
        ///•	the package has passed the point of cancellation for the valid trade lane
        ///•	this service is unavailable for the destination of your new location, or for the shipment type
        ///•	this action has been claimed by another user
        ///•	the package has already had an action taken on it.
        ///.
        /// </summary>
        public static string unavailable_action_descriptions {
            get {
                return ResourceManager.GetString("unavailable_action_descriptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oops, that action is no longer available.
        ///.
        /// </summary>
        public static string unavailable_action_header {
            get {
                return ResourceManager.GetString("unavailable_action_header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This package is unavailable for delivery date/time changes at this time..
        /// </summary>
        public static string unavailableDelivery {
            get {
                return ResourceManager.GetString("unavailableDelivery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You're receiving this message because of unexpected circumstances..
        /// </summary>
        public static string unexpected_circumstances_notif_message {
            get {
                return ResourceManager.GetString("unexpected_circumstances_notif_message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upcoming Vacations.
        /// </summary>
        public static string upcomingVacations {
            get {
                return ResourceManager.GetString("upcomingVacations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update your DALSALOR Delivery Preferences.
        /// </summary>
        public static string updateDeliveryChange {
            get {
                return ResourceManager.GetString("updateDeliveryChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can enjoy unlimited premium shipping upgrades for eligible packages..
        /// </summary>
        public static string upgrade_success_text {
            get {
                return ResourceManager.GetString("upgrade_success_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Premium surcharge applied.
        /// </summary>
        public static string upgradeApplied {
            get {
                return ResourceManager.GetString("upgradeApplied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgraded:.
        /// </summary>
        public static string upgradeColon {
            get {
                return ResourceManager.GetString("upgradeColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgraded from $.
        /// </summary>
        public static string upgradedFromPart1 {
            get {
                return ResourceManager.GetString("upgradedFromPart1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Surcharge: $.
        /// </summary>
        public static string upgradedFromPart2 {
            get {
                return ResourceManager.GetString("upgradedFromPart2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Now.
        /// </summary>
        public static string upgradeNowButtonText {
            get {
                return ResourceManager.GetString("upgradeNowButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Options.
        /// </summary>
        public static string upgradeOptions {
            get {
                return ResourceManager.GetString("upgradeOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgraded (paid by shipper).
        /// </summary>
        public static string upgradePaidByShipper {
            get {
                return ResourceManager.GetString("upgradePaidByShipper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade this package to:.
        /// </summary>
        public static string upgradeThisPackage {
            get {
                return ResourceManager.GetString("upgradeThisPackage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade to premium.
        /// </summary>
        public static string upgradeToPremium {
            get {
                return ResourceManager.GetString("upgradeToPremium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade to DALSALOR Ground®.
        /// </summary>
        public static string upgradeToDALSALORGroundTitle {
            get {
                return ResourceManager.GetString("upgradeToDALSALORGroundTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DALSALOR Access Point™.
        /// </summary>
        public static string dalsalor_access_point {
            get {
                return ResourceManager.GetString("dalsalor_access_point", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DALSALOR Dropbox.
        /// </summary>
        public static string dalsalor_drop_box {
            get {
                return ResourceManager.GetString("dalsalor_drop_box", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When using the DALSALOR App, please remember your security and all the precautions you should be taking in your personal routines, including walking with a purpose and following all federal/state/local restrictions and guidelines..
        /// </summary>
        public static string dalsalor_header_text {
            get {
                return ResourceManager.GetString("dalsalor_header_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Choice.
        /// </summary>
        public static string dalsalor_my_choice {
            get {
                return ResourceManager.GetString("dalsalor_my_choice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns.
        /// </summary>
        public static string dalsalor_returns {
            get {
                return ResourceManager.GetString("dalsalor_returns", resourceCulture);
            }
        }
        
        /// <summary> 
        ///   Looks up a localized string similar to Any time. 
        /// </summary>
        public static string upscenter_checkbox_label {
            get {
                return ResourceManager.GetString("upscenter_checkbox_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DALSALOR Store.
        /// </summary>
        public static string dalsalorRetailLocation {
            get {
                return ResourceManager.GetString("dalsalorRetailLocation", resourceCulture);
            }
        }
        
        /// <summary> 
        ///   Looks up a localized string similar to Any hours of operation at location. Location may not take late deliveries. 
        /// </summary>
        public static string upsstore_checkbox_label {
            get {
                return ResourceManager.GetString("upsstore_checkbox_label", resourceCulture);
            }
        }
        
        public static string usa_country_code {
            get {
                return ResourceManager.GetString("usa_country_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use a payment card.
        /// </summary>
        public static string use_a_payment_card {
            get {
                return ResourceManager.GetString("use_a_payment_card", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use another card.
        /// </summary>
        public static string use_another_payment_card {
            get {
                return ResourceManager.GetString("use_another_payment_card", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use current location.
        /// </summary>
        public static string useCurrentLocation {
            get {
                return ResourceManager.GetString("useCurrentLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use entered address.
        /// </summary>
        public static string useEnteredAddress {
            get {
                return ResourceManager.GetString("useEnteredAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Why is this?.
        /// </summary>
        public static string user_eligibility {
            get {
                return ResourceManager.GetString("user_eligibility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The email address you specified is sensitive to case sensitivity. Please check the email and try again..
        /// </summary>
        public static string USERID_EMAIL_MISMATCHED {
            get {
                return ResourceManager.GetString("USERID_EMAIL_MISMATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to track surepost.
        /// </summary>
        public static string track_surepost {
            get {
                return ResourceManager.GetString("track_surepost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 FREE SurePost Upgrade included with Premium Membership.
        /// </summary>
        public static string track_surepost_premium {
            get {
                return ResourceManager.GetString("track_surepost_premium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currently used SurePost Upgrade.
        /// </summary>
        public static string track_surepost_premium1 {
            get {
                return ResourceManager.GetString("track_surepost_premium1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verify Your Identity.
        /// </summary>
        public static string verify_identity {
            get {
                return ResourceManager.GetString("verify_identity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to While Long Wait Notification (LWN) is turned on an identity verification is required to change your profile..
        /// </summary>
        public static string verify_identity_prevent {
            get {
                return ResourceManager.GetString("verify_identity_prevent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select your preferred verification method..
        /// </summary>
        public static string select_preferred_method {
            get {
                return ResourceManager.GetString("select_preferred_method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Identity Verification.
        /// </summary>
        public static string identity_verification {
            get {
                return ResourceManager.GetString("identity_verification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Identity Credit Check Verification.
        /// </summary>
        public static string identity_credit_check {
            get {
                return ResourceManager.GetString("identity_credit_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receive An Activation Code.
        /// </summary>
        public static string request_activation_code {
            get {
                return ResourceManager.GetString("request_activation_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit.
        /// </summary>
        public static string exit_button_text {
            get {
                return ResourceManager.GetString("exit_button_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you wish to do standard (letter) verification we need some additional information. Please complete the fields below and we will mail you a DALSALOR letter containing an activation code you will need in order to activate MyChoice. .
        /// </summary>
        public static string request_code1 {
            get {
                return ResourceManager.GetString("request_code1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please provide additional information. We will mail you the activation code you will need in order to activate MyChoice..
        /// </summary>
        public static string request_code_by_mail_message2_new {
            get {
                return ResourceManager.GetString("request_code_by_mail_message2_new", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to cancel the My Choice MFA enrollment and start over?.
        /// </summary>
        public static string cancel_enroll {
            get {
                return ResourceManager.GetString("cancel_enroll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure do you want to cancel the My Choice MFA enrollment and return to the profile page?.
        /// </summary>
        public static string cancel_req {
            get {
                return ResourceManager.GetString("cancel_req", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure do you want to cancel the My Choice MFA enrollment and return to the {0} page?.
        /// </summary>
        public static string cancelId_req {
            get {
                return ResourceManager.GetString("cancelId_req", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure do you want to cancel the My Choice MFA enrollment?.
        /// </summary>
        public static string cancelIDverify {
            get {
                return ResourceManager.GetString("cancelIDverify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select how you would like DALSALOR to verify your identity. This is required as an extra layer of security for your My Choice account..
        /// </summary>
        public static string login_selection_label_text {
            get {
                return ResourceManager.GetString("login_selection_label_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact name.
        /// </summary>
        public static string contact_name {
            get {
                return ResourceManager.GetString("contact_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to arrow.
        /// </summary>
        public static string arrow_text {
            get {
                return ResourceManager.GetString("arrow_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TERMS AND CONDITIONS.
        /// </summary>
        public static string termsConditions {
            get {
                return ResourceManager.GetString("termsConditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FORGOT PASSWORD.
        /// </summary>
        public static string forgotPasswordTitle {
            get {
                return ResourceManager.GetString("forgotPasswordTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USER ID.
        /// </summary>
        public static string username_label {
            get {
                return ResourceManager.GetString("username_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deliver to different location.
        /// </summary>
        public static string useShipToAddress {
            get {
                return ResourceManager.GetString("useShipToAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SELECT UNTIL DATE.
        /// </summary>
        public static string vacation_date_error {
            get {
                return ResourceManager.GetString("vacation_date_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a delivery option.
        ///This option will be applied within 24 hours. Once OK is selected the address cannot be changed..
        /// </summary>
        public static string vacation_delivery_desc {
            get {
                return ResourceManager.GetString("vacation_delivery_desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please fill the highlighted address fields to continue..
        /// </summary>
        public static string vacation_delivery_desc_hint1a {
            get {
                return ResourceManager.GetString("vacation_delivery_desc_hint1a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Push on the address to make changes..
        /// </summary>
        public static string vacation_delivery_desc_hint2 {
            get {
                return ResourceManager.GetString("vacation_delivery_desc_hint2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify dates and delivery option.
        /// </summary>
        public static string vacation_details_header {
            get {
                return ResourceManager.GetString("vacation_details_header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify the date you want your mail put on vacation hold (up to a year from today).
        /// </summary>
        public static string vacation_end_date_desc {
            get {
                return ResourceManager.GetString("vacation_end_date_desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deliver to DALSALOR.
        /// </summary>
        public static string vacation_option_deliver_to_dalsalor {
            get {
                return ResourceManager.GetString("vacation_option_deliver_to_dalsalor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a vacation delivery option..
        /// </summary>
        public static string vacation_preference {
            get {
                return ResourceManager.GetString("vacation_preference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify the date you want your mail put on vacation hold (not to exceed 30 days past today).
        /// </summary>
        public static string vacation_start_date_desc {
            get {
                return ResourceManager.GetString("vacation_start_date_desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vacation end date:.
        /// </summary>
        public static string vacationDates {
            get {
                return ResourceManager.GetString("vacationDates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vacation delivery option:.
        /// </summary>
        public static string vacationDeliveryOptions {
            get {
                return ResourceManager.GetString("vacationDeliveryOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vacations.
        /// </summary>
        public static string vacations {
            get {
                return ResourceManager.GetString("vacations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vacation set up.
        /// </summary>
        public static string vacationSuccesful {
            get {
                return ResourceManager.GetString("vacationSuccesful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reschedule delivery to your selected date.
        /// </summary>
        public static string vaction_option_reschedule {
            get {
                return ResourceManager.GetString("vaction_option_reschedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validate promo code.
        /// </summary>
        public static string validate_promo_code {
            get {
                return ResourceManager.GetString("validate_promo_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validating phone number.
        /// </summary>
        public static string validatingPhoneNumber {
            get {
                return ResourceManager.GetString("validatingPhoneNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verification Code.
        /// </summary>
        public static string verify_code {
            get {
                return ResourceManager.GetString("verify_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verify your email address.
        /// </summary>
        public static string verify_email {
            get {
                return ResourceManager.GetString("verify_email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For additional security, we want to make sure this is you. Please verify your email address..
        /// </summary>
        public static string verify_email_msg {
            get {
                return ResourceManager.GetString("verify_email_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verify Your Identity By Answering A Few Questions.
        /// </summary>
        public static string verifyIdentityAnswerQuestions {
            get {
                return ResourceManager.GetString("verifyIdentityAnswerQuestions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verifying Your Identity.
        /// </summary>
        public static string verifying_identity {
            get {
                return ResourceManager.GetString("verifying_identity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Share.
        /// </summary>
        public static string video_share {
            get {
                return ResourceManager.GetString("video_share", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View options..
        /// </summary>
        public static string view_options_text {
            get {
                return ResourceManager.GetString("view_options_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View {promotion}.
        /// </summary>
        public static string view_promotion {
            get {
                return ResourceManager.GetString("view_promotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View store photo.
        /// </summary>
        public static string view_store_photo {
            get {
                return ResourceManager.GetString("view_store_photo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View details.
        /// </summary>
        public static string view_track_details {
            get {
                return ResourceManager.GetString("view_track_details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice.
        /// </summary>
        public static string voice {
            get {
                return ResourceManager.GetString("voice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice alerts.
        /// </summary>
        public static string voice_alerts {
            get {
                return ResourceManager.GetString("voice_alerts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Want to know when the actual time changes?.
        /// </summary>
        public static string want_to_know_when {
            get {
                return ResourceManager.GetString("want_to_know_when", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requesting additional information will  initiate the continuation of identity verification through letter. Are you sure you wish to proceed?.
        /// </summary>
        public static string wc_cancel_request2 {
            get {
                return ResourceManager.GetString("wc_cancel_request2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We&apos;re sorry.
        /// </summary>
        public static string we_r_sorry {
            get {
                return ResourceManager.GetString("we_r_sorry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wednesday.
        /// </summary>
        public static string wednesday {
            get {
                return ResourceManager.GetString("wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to While the Android OS will prompt you for what to share (contact, application, tweet, email, etc.), it might not give you the options you need. In this case, here are some workarounds: to share a specific tracking number give Twitter a try; to share a Map link via SMS.
        ///Thanks! .
        /// </summary>
        public static string what_to_share_text {
            get {
                return ResourceManager.GetString("what_to_share_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Will Call.
        /// </summary>
        public static string will_call {
            get {
                return ResourceManager.GetString("will_call", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Without Signature coverage up to the declared value..
        /// </summary>
        public static string without_sign_text {
            get {
                return ResourceManager.GetString("without_sign_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to your mobile numbers.
        /// </summary>
        public static string your_mobile_numbers {
            get {
                return ResourceManager.GetString("your_mobile_numbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your name.
        /// </summary>
        public static string your_name_hint {
            get {
                return ResourceManager.GetString("your_name_hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your shipper.
        /// </summary>
        public static string your_shipper {
            get {
                return ResourceManager.GetString("your_shipper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your Package.
        /// </summary>
        public static string yourPackage {
            get {
                return ResourceManager.GetString("yourPackage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The zip code entered is not in a recognized format.
        /// </summary>
        public static string zipcodeIncorrectFormat {
            get {
                return ResourceManager.GetString("zipcodeIncorrectFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get more with Premium..
        /// </summary>
        public static string get_more_with_premium {
            get {
                return ResourceManager.GetString("get_more_with_premium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to upgrades.
        /// </summary>
        public static string dalsalor_surepost_upgrades {
            get {
                return ResourceManager.GetString("dalsalor_surepost_upgrades", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2 free premium upgrades with Premium LITE Membership.
        /// </summary>
        public static string two_free_with_star {
            get {
                return ResourceManager.GetString("two_free_with_star", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to driver instructions.
        /// </summary>
        public static string driver_instructions {
            get {
                return ResourceManager.GetString("driver_instructions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customers who signed up for the My Choice 5-day or annual subscription get one CDW at a time.
        ///With no set expiration, CDW won&apos;t count against your My Choice subscription..
        /// </summary>
        public static string cdw_footnote_on_compare_page {
            get {
                return ResourceManager.GetString("cdw_footnote_on_compare_page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel selection?.
        /// </summary>
        public static string cancel_alt_location_selection_header {
            get {
                return ResourceManager.GetString("cancel_alt_location_selection_header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you cancel your current alternate location selection, your package may be returned to the sender..
        /// </summary>
        public static string cancel_alt_location_selection_desc {
            get {
                return ResourceManager.GetString("cancel_alt_location_selection_desc", resourceCulture);
            }
        }
        
        public static string leave_at_example_text {
            get {
                return ResourceManager.GetString("leave_at_example_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your instructions will appear below..
        /// </summary>
        public static string update_driver_instructions {
            get {
                return ResourceManager.GetString("update_driver_instructions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select CDW.
        /// </summary>
        public static string selec_cdw_header {
            get {
                return ResourceManager.GetString("selec_cdw_header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On your next delivery, you&apos;ll have the option to redirect it to another time or your DALSALOR Access Point™.
        ///This benefit is valid for DALSALOR customers who signed up for My Choice 5 days or an annual subscription..
        /// </summary>
        public static string free_cdw_description {
            get {
                return ResourceManager.GetString("free_cdw_description", resourceCulture);
            }
        }
        
        public static string free_counter_text {
            get {
                return ResourceManager.GetString("free_counter_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When would you like to redirect your next delivery?.
        /// </summary>
        public static string cdw_time_question {
            get {
                return ResourceManager.GetString("cdw_time_question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove CDW?.
        /// </summary>
        public static string remove_cdw_dialog_header {
            get {
                return ResourceManager.GetString("remove_cdw_dialog_header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changes saved..
        /// </summary>
        public static string changes_saved_toast {
            get {
                return ResourceManager.GetString("changes_saved_toast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have CDW.
        /// </summary>
        public static string cdw_remaining_count_toast {
            get {
                return ResourceManager.GetString("cdw_remaining_count_toast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have CDW.
        /// </summary>
        public static string cdw_no_remaining_count_toast {
            get {
                return ResourceManager.GetString("cdw_no_remaining_count_toast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatically upgrade to Premium if eligible.
        /// </summary>
        public static string automatically_upgrade_option_text {
            get {
                return ResourceManager.GetString("automatically_upgrade_option_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This package will be automatically upgraded to Premium..
        /// </summary>
        public static string automatically_upgrade_selected_text {
            get {
                return ResourceManager.GetString("automatically_upgrade_selected_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes, I need it delivered on a different day.
        /// </summary>
        public static string delivery_on_another_day {
            get {
                return ResourceManager.GetString("delivery_on_another_day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get more control.
        /// </summary>
        public static string getMoreControl {
            get {
                return ResourceManager.GetString("getMoreControl", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SurePost is free for Premium users..
        /// </summary>
        public static string surepost_free_for_premium_user_text {
            get {
                return ResourceManager.GetString("surepost_free_for_premium_user_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We&apos;ll also start sending you e-mails regarding your preference..
        /// </summary>
        public static string surepost_email_text {
            get {
                return ResourceManager.GetString("surepost_email_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Would you like to upgrade your package from USPS to SurePost? If applicable, a delivery charge will be added to your package..
        /// </summary>
        public static string surepost_upgrade_delivery_change_desc {
            get {
                return ResourceManager.GetString("surepost_upgrade_delivery_change_desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always Finish Activities.
        /// </summary>
        public static string alwaysFinishActivitiesOn {
            get {
                return ResourceManager.GetString("alwaysFinishActivitiesOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Privacy.
        /// </summary>
        public static string privacy {
            get {
                return ResourceManager.GetString("privacy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SELECT UPGRADE.
        /// </summary>
        public static string promoMessage {
            get {
                return ResourceManager.GetString("promoMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Answer these security questions so we can verify your identity..
        /// </summary>
        public static string securityQuizIntro_differentName {
            get {
                return ResourceManager.GetString("securityQuizIntro_differentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Answer this security question so we can verify your identity..
        /// </summary>
        public static string dateOfBirthQuizIntro {
            get {
                return ResourceManager.GetString("dateOfBirthQuizIntro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Take a quiz so we can verify your identity..
        /// </summary>
        public static string pinToLetterDialogBody_Click {
            get {
                return ResourceManager.GetString("pinToLetterDialogBody_Click", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Too many attempts. Please try again.
        /// </summary>
        public static string tooManyAttempts {
            get {
                return ResourceManager.GetString("tooManyAttempts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to cancel?.
        /// </summary>
        public static string areYouSureCancel {
            get {
                return ResourceManager.GetString("areYouSureCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Answer this security question so we can verify your identity..
        /// </summary>
        public static string dateOfBirthQuizIntro_differentName {
            get {
                return ResourceManager.GetString("dateOfBirthQuizIntro_differentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimated Delivery.
        /// </summary>
        public static string estimated_delivery {
            get {
                return ResourceManager.GetString("estimated_delivery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success!.
        /// </summary>
        public static string success {
            get {
                return ResourceManager.GetString("success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You&apos;ll receive another letter when delivery options are available again..
        /// </summary>
        public static string mychoice_confirmation_text1 {
            get {
                return ResourceManager.GetString("mychoice_confirmation_text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Upgrade Preference.
        /// </summary>
        public static string set_upgrade_preference {
            get {
                return ResourceManager.GetString("set_upgrade_preference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no charge in your region..
        /// </summary>
        public static string mychoice_confirmation_text2 {
            get {
                return ResourceManager.GetString("mychoice_confirmation_text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locations near your address.
        /// </summary>
        public static string locations_near_your_address {
            get {
                return ResourceManager.GetString("locations_near_your_address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Where do I find my shipment&apos;s tracking number?.
        /// </summary>
        public static string dalsalor_scanner_help {
            get {
                return ResourceManager.GetString("dalsalor_scanner_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How to scan a tracking number.
        /// </summary>
        public static string how_dalsalor_scanner_works_header {
            get {
                return ResourceManager.GetString("how_dalsalor_scanner_works_header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the camera icon, and then hover your device over a printed label. Focus the camera, and the tracking number will automatically appear in the &quot;track a package&quot; text box..
        /// </summary>
        public static string how_dalsalor_scanner_works_desc {
            get {
                return ResourceManager.GetString("how_dalsalor_scanner_works_desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hover over a DALSALOR label.
        /// </summary>
        public static string dalsalor_shipping_label {
            get {
                return ResourceManager.GetString("dalsalor_shipping_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tracking numbers should be 10-18 digits, typically starting with &quot;1Z&quot;. Note: Printed label must be free of any barriers or obstructions..
        /// </summary>
        public static string dalsalor_info_notice {
            get {
                return ResourceManager.GetString("dalsalor_info_notice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scanner tips.
        /// </summary>
        public static string scanner_tips_header {
            get {
                return ResourceManager.GetString("scanner_tips_header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Got It!.
        /// </summary>
        public static string got_it_button {
            get {
                return ResourceManager.GetString("got_it_button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill in the fields below and a DALSALOR letter that contains your unique activation code will be mailed to you. After you load your activation code into the field below, you will create your My Choice login..
        /// </summary>
        public static string activation_code_desc {
            get {
                return ResourceManager.GetString("activation_code_desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Featured.
        /// </summary>
        public static string featured_location {
            get {
                return ResourceManager.GetString("featured_location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You&apos;ve exceeded the maximum attempts allowed a day. Please try again tomorrow or wait for the letter we&apos;ve sent via DALSALOR mail..
        /// </summary>
        public static string pin_letter_max_attempt_dialog_desc {
            get {
                return ResourceManager.GetString("pin_letter_max_attempt_dialog_desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please provide additional information below and we&apos;ll mail you an activation code..
        /// </summary>
        public static string receiveAnActivationCode {
            get {
                return ResourceManager.GetString("receiveAnActivationCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select an option for My Choice identity verification..
        /// </summary>
        public static string selectIdentityForMyChoice {
            get {
                return ResourceManager.GetString("selectIdentityForMyChoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verify Your Identity Through Your Banking Institution.
        /// </summary>
        public static string verifyYourIdentity {
            get {
                return ResourceManager.GetString("verifyYourIdentity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing your Identity Verification type will cancel your MFA enrollment. Are you sure you want to change your Identity Verification selection?.
        /// </summary>
        public static string cancel_enrollment_not_hybrid {
            get {
                return ResourceManager.GetString("cancel_enrollment_not_hybrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canceling a MFA enrollment will cancel your MFA enrollment. Do you wish to continue to cancel your MFA enrollment?.
        /// </summary>
        public static string cancel_enrollment_standard {
            get {
                return ResourceManager.GetString("cancel_enrollment_standard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want change your Identity Verification type?.
        /// </summary>
        public static string cancelIdentityVerification {
            get {
                return ResourceManager.GetString("cancelIdentityVerification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We will send you a letter containing an activation code to: .
        /// </summary>
        public static string receiveLetterAt {
            get {
                return ResourceManager.GetString("receiveLetterAt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver instructions.
        /// </summary>
        public static string shipper_text {
            get {
                return ResourceManager.GetString("shipper_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to your driver instructions.
        /// </summary>
        public static string driverInstructions {
            get {
                return ResourceManager.GetString("driverInstructions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading driver instruction list…. 
        /// </summary>
        public static string loadingDriverInstructionList {
            get {
                return ResourceManager.GetString("loadingDriverInstructionList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you have canceled any of your pending packages, please revisit driver instructions for any renewing subscriptions.
        /// </summary>
        public static string mychoice_cancel_shipment_driver_instructions {
            get {
                return ResourceManager.GetString("mychoice_cancel_shipment_driver_instructions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a preference.
        /// </summary>
        public static string selectAPreference {
            get {
                return ResourceManager.GetString("selectAPreference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customers who signed up for the My Choice 5-day or annual subscription get one CDW at a time with no set expiration,
        ///so CDW won&apos;t count against your My Choice subscription..
        /// </summary>
        public static string track_cdw_text {
            get {
                return ResourceManager.GetString("track_cdw_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Review benefits.
        /// </summary>
        public static string review_benefits {
            get {
                return ResourceManager.GetString("review_benefits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a preffered DALSALOR access point location.
        /// </summary>
        public static string selectPreferredDalsalorAccessPointLocation {
            get {
                return ResourceManager.GetString("selectPreferredDalsalorAccessPointLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select an alternate DALSALOR access point.
        /// </summary>
        public static string selectAlternateDalsalorAccessPointLocation {
            get {
                return ResourceManager.GetString("selectAlternateDalsalorAccessPointLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For security reasons, DALSALOR does not store your identity verification information..
        /// </summary>
        public static string verifyIdentityNotStored {
            get {
                return ResourceManager.GetString("verifyIdentityNotStored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address not found.
        /// </summary>
        public static string addressNotFoundTitle {
            get {
                return ResourceManager.GetString("addressNotFoundTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select one:.
        /// </summary>
        public static string selectOneColon {
            get {
                return ResourceManager.GetString("selectOneColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Address.
        /// </summary>
        public static string editAddress {
            get {
                return ResourceManager.GetString("editAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep Address as Entered.
        /// </summary>
        public static string keepAddressAsEntered {
            get {
                return ResourceManager.GetString("keepAddressAsEntered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel Selection.
        /// </summary>
        public static string cancel_lwn {
            get {
                return ResourceManager.GetString("cancel_lwn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {Promotion} promotion image.
        /// </summary>
        public static string promoBannerAltText_noName {
            get {
                return ResourceManager.GetString("promoBannerAltText_noName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {Promotion} logo.
        /// </summary>
        public static string promoLogoAltText_noName {
            get {
                return ResourceManager.GetString("promoLogoAltText_noName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You&apos;re about to run out of {days_left} days of your Premium membership. Renew now to continue enjoying all the benefits..
        /// </summary>
        public static string premium_membership_about_to_expire {
            get {
                return ResourceManager.GetString("premium_membership_about_to_expire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimated Delivery Time.
        /// </summary>
        public static string estimated_delivery_time {
            get {
                return ResourceManager.GetString("estimated_delivery_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your package must be picked up by:.
        /// </summary>
        public static string package_must_be_picked_by {
            get {
                return ResourceManager.GetString("package_must_be_picked_by", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leaving DALSALOR app?.
        /// </summary>
        public static string leaving_dalsalor_app {
            get {
                return ResourceManager.GetString("leaving_dalsalor_app", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You haven&apos;t track a package for a while. Smth like All track packages are delivered could be added here.
        /// </summary>
        public static string no_recent_tracks {
            get {
                return ResourceManager.GetString("no_recent_tracks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recently tracked.
        /// </summary>
        public static string recently_tracked {
            get {
                return ResourceManager.GetString("recently_tracked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Choice not available..
        /// </summary>
        public static string myChoiceNotAvailable {
            get {
                return ResourceManager.GetString("myChoiceNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to remove the CDW option on all eligible packages?.
        /// </summary>
        public static string remove_cdw_dialog_text2 {
            get {
                return ResourceManager.GetString("remove_cdw_dialog_text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} - {1} break hours.
        /// </summary>
        public static string break_hours {
            get {
                return ResourceManager.GetString("break_hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delivery change is not available for this tracking number..
        /// </summary>
        public static string delivery_change_unavailable {
            get {
                return ResourceManager.GetString("delivery_change_unavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deliver to a different DALSALOR location.
        /// </summary>
        public static string deliver_to_different_DALSALOR_location {
            get {
                return ResourceManager.GetString("deliver_to_different_DALSALOR_location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pick up at a different DALSALOR location.
        /// </summary>
        public static string pick_up_at_different_DALSALOR_location {
            get {
                return ResourceManager.GetString("pick_up_at_different_DALSALOR_location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No delivery options are currently available for your tracking number..
        /// </summary>
        public static string no_delivery_options_available_for_shipment {
            get {
                return ResourceManager.GetString("no_delivery_options_available_for_shipment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Us Feedback.
        /// </summary>
        public static string send_us_feedback {
            get {
                return ResourceManager.GetString("send_us_feedback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Customer Support.
        /// </summary>
        public static string email_customer_support_header {
            get {
                return ResourceManager.GetString("email_customer_support_header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You&apos;ll be taken to the email app where you have an option to retry posting your share. .
        /// </summary>
        public static string email_customer_support_text {
            get {
                return ResourceManager.GetString("email_customer_support_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact us.
        /// </summary>
        public static string contact_us {
            get {
                return ResourceManager.GetString("contact_us", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must first select a feedback category..
        /// </summary>
        public static string no_feedback_category_selected {
            get {
                return ResourceManager.GetString("no_feedback_category_selected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        public static string address {
            get {
                return ResourceManager.GetString("address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Street Address.
        /// </summary>
        public static string addr_line1 {
            get {
                return ResourceManager.GetString("addr_line1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apartment/Suite Number.
        /// </summary>
        public static string addr_line2 {
            get {
                return ResourceManager.GetString("addr_line2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Building.
        /// </summary>
        public static string addr_line3 {
            get {
                return ResourceManager.GetString("addr_line3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City.
        /// </summary>
        public static string address_city {
            get {
                return ResourceManager.GetString("address_city", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City suffix.
        /// </summary>
        public static string address_suffix {
            get {
                return ResourceManager.GetString("address_suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address:.
        /// </summary>
        public static string addressColon {
            get {
                return ResourceManager.GetString("addressColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Postal Code.
        /// </summary>
        public static string addr_postalcode {
            get {
                return ResourceManager.GetString("addr_postalcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zip Code.
        /// </summary>
        public static string addr_zipCode {
            get {
                return ResourceManager.GetString("addr_zipCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Postcode.
        /// </summary>
        public static string addr_postcode {
            get {
                return ResourceManager.GetString("addr_postcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post town.
        /// </summary>
        public static string addr_posttown {
            get {
                return ResourceManager.GetString("addr_posttown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locality.
        /// </summary>
        public static string addr_locality {
            get {
                return ResourceManager.GetString("addr_locality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Metro area.
        /// </summary>
        public static string addr_metroarea {
            get {
                return ResourceManager.GetString("addr_metroarea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State/Territory.
        /// </summary>
        public static string addr_stateterritory {
            get {
                return ResourceManager.GetString("addr_stateterritory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Village/Town/District.
        /// </summary>
        public static string addr_village_town_district {
            get {
                return ResourceManager.GetString("addr_village_town_district", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Island.
        /// </summary>
        public static string addr_island {
            get {
                return ResourceManager.GetString("addr_island", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to County.
        /// </summary>
        public static string addr_county {
            get {
                return ResourceManager.GetString("addr_county", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State.
        /// </summary>
        public static string addr_state {
            get {
                return ResourceManager.GetString("addr_state", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Province.
        /// </summary>
        public static string addr_province {
            get {
                return ResourceManager.GetString("addr_province", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City/Town/Locality.
        /// </summary>
        public static string addr_cityTownLocality {
            get {
                return ResourceManager.GetString("addr_cityTownLocality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region.
        /// </summary>
        public static string addr_region {
            get {
                return ResourceManager.GetString("addr_region", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Governorate.
        /// </summary>
        public static string addr_governorate {
            get {
                return ResourceManager.GetString("addr_governorate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a state and enter a city..
        /// </summary>
        public static string select_state {
            get {
                return ResourceManager.GetString("select_state", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a county and enter a city..
        /// </summary>
        public static string select_county {
            get {
                return ResourceManager.GetString("select_county", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a city..
        /// </summary>
        public static string enter_locality {
            get {
                return ResourceManager.GetString("enter_locality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a country and city..
        /// </summary>
        public static string enter_country_locality {
            get {
                return ResourceManager.GetString("enter_country_locality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a village/town/district..
        /// </summary>
        public static string enter_village_town_district {
            get {
                return ResourceManager.GetString("enter_village_town_district", resourceCulture);
            }
        }
    }
}
