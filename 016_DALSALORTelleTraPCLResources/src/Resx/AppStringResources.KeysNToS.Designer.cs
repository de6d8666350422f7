namespace DALSALOR.TelleTra.PCL.Resources.Resx {
    using System.Resources;


    /// <summary>
    ///   The keys that fell out between the KeysDToN and KeysSToZAndAddressFields pieces (notif_dialog_positive_button_text
    ///   to surepost_upgrade_option_notify) and the few others the callers use. (deliveries_on_schedule is in the .resx
    ///   only: a property of that name would clash with the getter of get_deliveries_on_schedule.)
    /// </summary>
    public partial class AppStringResources {

        public static string rescheduledDelivery {
            get {
                return ResourceManager.GetString("rescheduledDelivery", resourceCulture);
            }
        }
        
        public static string scheduledDeliveryText {
            get {
                return ResourceManager.GetString("scheduledDeliveryText", resourceCulture);
            }
        }
        
        public static string shipment_progress_label {
            get {
                return ResourceManager.GetString("shipment_progress_label", resourceCulture);
            }
        }
        
        public static string notif_dialog_positive_button_text {
            get {
                return ResourceManager.GetString("notif_dialog_positive_button_text", resourceCulture);
            }
        }
        
        public static string notif_dialog_title {
            get {
                return ResourceManager.GetString("notif_dialog_title", resourceCulture);
            }
        }
        
        public static string ok {
            get {
                return ResourceManager.GetString("ok", resourceCulture);
            }
        }
        
        public static string open_24_hours {
            get {
                return ResourceManager.GetString("open_24_hours", resourceCulture);
            }
        }
        
        public static string orignal_address_text {
            get {
                return ResourceManager.GetString("orignal_address_text", resourceCulture);
            }
        }
        
        public static string packageDeliveryOptionsUpdated {
            get {
                return ResourceManager.GetString("packageDeliveryOptionsUpdated", resourceCulture);
            }
        }
        
        public static string packageSecurityCodeUpdated {
            get {
                return ResourceManager.GetString("packageSecurityCodeUpdated", resourceCulture);
            }
        }
        
        public static string packageShipmentReleaseUpdated {
            get {
                return ResourceManager.GetString("packageShipmentReleaseUpdated", resourceCulture);
            }
        }
        
        public static string package_shipped {
            get {
                return ResourceManager.GetString("package_shipped", resourceCulture);
            }
        }
        
        public static string parcel_locker_caps {
            get {
                return ResourceManager.GetString("parcel_locker_caps", resourceCulture);
            }
        }
        
        public static string passwordMismatchException {
            get {
                return ResourceManager.GetString("passwordMismatchException", resourceCulture);
            }
        }
        
        public static string passwordReEnterError {
            get {
                return ResourceManager.GetString("passwordReEnterError", resourceCulture);
            }
        }
        
        public static string password_label_hint {
            get {
                return ResourceManager.GetString("password_label_hint", resourceCulture);
            }
        }
        
        public static string pay_for_shipping_label {
            get {
                return ResourceManager.GetString("pay_for_shipping_label", resourceCulture);
            }
        }
        
        public static string paymentInfo {
            get {
                return ResourceManager.GetString("paymentInfo", resourceCulture);
            }
        }
        
        public static string paymentMethod {
            get {
                return ResourceManager.GetString("paymentMethod", resourceCulture);
            }
        }
        
        public static string payment_card_details {
            get {
                return ResourceManager.GetString("payment_card_details", resourceCulture);
            }
        }
        
        public static string payment_info {
            get {
                return ResourceManager.GetString("payment_info", resourceCulture);
            }
        }
        
        public static string payment_option_charge_when_successfull {
            get {
                return ResourceManager.GetString("payment_option_charge_when_successfull", resourceCulture);
            }
        }
        
        public static string payment_option_total_charges {
            get {
                return ResourceManager.GetString("payment_option_total_charges", resourceCulture);
            }
        }
        
        public static string payment_option_transfer_text {
            get {
                return ResourceManager.GetString("payment_option_transfer_text", resourceCulture);
            }
        }
        
        public static string per_package {
            get {
                return ResourceManager.GetString("per_package", resourceCulture);
            }
        }
        
        public static string phoneHint {
            get {
                return ResourceManager.GetString("phoneHint", resourceCulture);
            }
        }
        
        public static string phoneIncorrectRegistrationFormat {
            get {
                return ResourceManager.GetString("phoneIncorrectRegistrationFormat", resourceCulture);
            }
        }
        
        public static string phone_required_hint {
            get {
                return ResourceManager.GetString("phone_required_hint", resourceCulture);
            }
        }
        
        public static string pickup_package {
            get {
                return ResourceManager.GetString("pickup_package", resourceCulture);
            }
        }
        
        public static string pleaseProvideName {
            get {
                return ResourceManager.GetString("pleaseProvideName", resourceCulture);
            }
        }
        
        public static string please_wait {
            get {
                return ResourceManager.GetString("please_wait", resourceCulture);
            }
        }
        
        public static string pre_tax_shipping_total {
            get {
                return ResourceManager.GetString("pre_tax_shipping_total", resourceCulture);
            }
        }
        
        public static string preferred_location {
            get {
                return ResourceManager.GetString("preferred_location", resourceCulture);
            }
        }
        
        public static string provideEmailAddress {
            get {
                return ResourceManager.GetString("provideEmailAddress", resourceCulture);
            }
        }
        
        public static string provideFirstName {
            get {
                return ResourceManager.GetString("provideFirstName", resourceCulture);
            }
        }
        
        public static string provideLastName {
            get {
                return ResourceManager.GetString("provideLastName", resourceCulture);
            }
        }
        
        public static string providePhoneNumber {
            get {
                return ResourceManager.GetString("providePhoneNumber", resourceCulture);
            }
        }
        
        public static string providePostTown {
            get {
                return ResourceManager.GetString("providePostTown", resourceCulture);
            }
        }
        
        public static string provideUserId {
            get {
                return ResourceManager.GetString("provideUserId", resourceCulture);
            }
        }
        
        public static string purchase_pkg_supplies {
            get {
                return ResourceManager.GetString("purchase_pkg_supplies", resourceCulture);
            }
        }
        
        public static string rd_cancel_request {
            get {
                return ResourceManager.GetString("rd_cancel_request", resourceCulture);
            }
        }
        
        public static string reEnterPassword {
            get {
                return ResourceManager.GetString("reEnterPassword", resourceCulture);
            }
        }
        
        public static string reEnterSecurityCode {
            get {
                return ResourceManager.GetString("reEnterSecurityCode", resourceCulture);
            }
        }
        
        public static string reactivate_header {
            get {
                return ResourceManager.GetString("reactivate_header", resourceCulture);
            }
        }
        
        public static string reactivation_completed {
            get {
                return ResourceManager.GetString("reactivation_completed", resourceCulture);
            }
        }
        
        public static string reason_for_return {
            get {
                return ResourceManager.GetString("reason_for_return", resourceCulture);
            }
        }
        
        public static string redeliverToMyAddress {
            get {
                return ResourceManager.GetString("redeliverToMyAddress", resourceCulture);
            }
        }
        
        public static string redirect_package_desc {
            get {
                return ResourceManager.GetString("redirect_package_desc", resourceCulture);
            }
        }
        
        public static string removePreference {
            get {
                return ResourceManager.GetString("removePreference", resourceCulture);
            }
        }
        
        public static string remove_cdw_dialog_text {
            get {
                return ResourceManager.GetString("remove_cdw_dialog_text", resourceCulture);
            }
        }
        
        public static string remove_security_code {
            get {
                return ResourceManager.GetString("remove_security_code", resourceCulture);
            }
        }
        
        public static string remove_text {
            get {
                return ResourceManager.GetString("remove_text", resourceCulture);
            }
        }
        
        public static string renewMembershipNow {
            get {
                return ResourceManager.GetString("renewMembershipNow", resourceCulture);
            }
        }
        
        public static string renew_membership {
            get {
                return ResourceManager.GetString("renew_membership", resourceCulture);
            }
        }
        
        public static string renew_progress {
            get {
                return ResourceManager.GetString("renew_progress", resourceCulture);
            }
        }
        
        public static string renewal {
            get {
                return ResourceManager.GetString("renewal", resourceCulture);
            }
        }
        
        public static string renewal_success_text {
            get {
                return ResourceManager.GetString("renewal_success_text", resourceCulture);
            }
        }
        
        public static string request_code_by_mail {
            get {
                return ResourceManager.GetString("request_code_by_mail", resourceCulture);
            }
        }
        
        public static string request_dco {
            get {
                return ResourceManager.GetString("request_dco", resourceCulture);
            }
        }
        
        public static string request_delivery_change_header {
            get {
                return ResourceManager.GetString("request_delivery_change_header", resourceCulture);
            }
        }
        
        public static string requestedChange {
            get {
                return ResourceManager.GetString("requestedChange", resourceCulture);
            }
        }
        
        public static string requestorInformation {
            get {
                return ResourceManager.GetString("requestorInformation", resourceCulture);
            }
        }
        
        public static string required_field {
            get {
                return ResourceManager.GetString("required_field", resourceCulture);
            }
        }
        
        public static string rescheduleDeliveryOn {
            get {
                return ResourceManager.GetString("rescheduleDeliveryOn", resourceCulture);
            }
        }
        
        public static string restricted_action_error_description {
            get {
                return ResourceManager.GetString("restricted_action_error_description", resourceCulture);
            }
        }
        
        public static string restricted_action_header {
            get {
                return ResourceManager.GetString("restricted_action_header", resourceCulture);
            }
        }
        
        public static string restricted_action_my_choice_error {
            get {
                return ResourceManager.GetString("restricted_action_my_choice_error", resourceCulture);
            }
        }
        
        public static string results {
            get {
                return ResourceManager.GetString("results", resourceCulture);
            }
        }
        
        public static string returnToSender1 {
            get {
                return ResourceManager.GetString("returnToSender1", resourceCulture);
            }
        }
        
        public static string return_package {
            get {
                return ResourceManager.GetString("return_package", resourceCulture);
            }
        }
        
        public static string return_to_sender_alert_text {
            get {
                return ResourceManager.GetString("return_to_sender_alert_text", resourceCulture);
            }
        }
        
        public static string reviewInputs {
            get {
                return ResourceManager.GetString("reviewInputs", resourceCulture);
            }
        }
        
        public static string saturday {
            get {
                return ResourceManager.GetString("saturday", resourceCulture);
            }
        }
        
        public static string saturday_will_call {
            get {
                return ResourceManager.GetString("saturday_will_call", resourceCulture);
            }
        }
        
        public static string save {
            get {
                return ResourceManager.GetString("save", resourceCulture);
            }
        }
        
        public static string save_nickname_success {
            get {
                return ResourceManager.GetString("save_nickname_success", resourceCulture);
            }
        }
        
        public static string search {
            get {
                return ResourceManager.GetString("search", resourceCulture);
            }
        }
        
        public static string searchForLocationsNear {
            get {
                return ResourceManager.GetString("searchForLocationsNear", resourceCulture);
            }
        }
        
        public static string searchHint {
            get {
                return ResourceManager.GetString("searchHint", resourceCulture);
            }
        }
        
        public static string securityCodeNotMatchingError {
            get {
                return ResourceManager.GetString("securityCodeNotMatchingError", resourceCulture);
            }
        }
        
        public static string securityCodeUpdated {
            get {
                return ResourceManager.GetString("securityCodeUpdated", resourceCulture);
            }
        }
        
        public static string selectAPreferredDate {
            get {
                return ResourceManager.GetString("selectAPreferredDate", resourceCulture);
            }
        }
        
        public static string selectAlternateDeliveryLocation {
            get {
                return ResourceManager.GetString("selectAlternateDeliveryLocation", resourceCulture);
            }
        }
        
        public static string selectLocation {
            get {
                return ResourceManager.GetString("selectLocation", resourceCulture);
            }
        }
        
        public static string selectProvince {
            get {
                return ResourceManager.GetString("selectProvince", resourceCulture);
            }
        }
        
        public static string selectState {
            get {
                return ResourceManager.GetString("selectState", resourceCulture);
            }
        }
        
        public static string select_a_dalsalor_location {
            get {
                return ResourceManager.GetString("select_a_dalsalor_location", resourceCulture);
            }
        }
        
        public static string select_mobile_number {
            get {
                return ResourceManager.GetString("select_mobile_number", resourceCulture);
            }
        }
        
        public static string select_option {
            get {
                return ResourceManager.GetString("select_option", resourceCulture);
            }
        }
        
        public static string select_vacation_dates {
            get {
                return ResourceManager.GetString("select_vacation_dates", resourceCulture);
            }
        }
        
        public static string selectedAcceesPoint {
            get {
                return ResourceManager.GetString("selectedAcceesPoint", resourceCulture);
            }
        }
        
        public static string selected_option {
            get {
                return ResourceManager.GetString("selected_option", resourceCulture);
            }
        }
        
        public static string send_code_to_my_mobile {
            get {
                return ResourceManager.GetString("send_code_to_my_mobile", resourceCulture);
            }
        }
        
        public static string service_terms {
            get {
                return ResourceManager.GetString("service_terms", resourceCulture);
            }
        }
        
        public static string service_unavailable {
            get {
                return ResourceManager.GetString("service_unavailable", resourceCulture);
            }
        }
        
        public static string setAlternateDeliveryLocation {
            get {
                return ResourceManager.GetString("setAlternateDeliveryLocation", resourceCulture);
            }
        }
        
        public static string settings {
            get {
                return ResourceManager.GetString("settings", resourceCulture);
            }
        }
        
        public static string shipmentReleaseUpdated {
            get {
                return ResourceManager.GetString("shipmentReleaseUpdated", resourceCulture);
            }
        }
        
        public static string showMore {
            get {
                return ResourceManager.GetString("showMore", resourceCulture);
            }
        }
        
        public static string social_share {
            get {
                return ResourceManager.GetString("social_share", resourceCulture);
            }
        }
        
        public static string staffed_locations {
            get {
                return ResourceManager.GetString("staffed_locations", resourceCulture);
            }
        }
        
        public static string standard_deadline {
            get {
                return ResourceManager.GetString("standard_deadline", resourceCulture);
            }
        }
        
        public static string stop {
            get {
                return ResourceManager.GetString("stop", resourceCulture);
            }
        }
        
        public static string store_hours {
            get {
                return ResourceManager.GetString("store_hours", resourceCulture);
            }
        }
        
        public static string store_info {
            get {
                return ResourceManager.GetString("store_info", resourceCulture);
            }
        }
        
        public static string submit {
            get {
                return ResourceManager.GetString("submit", resourceCulture);
            }
        }
        
        public static string submit_delivery_preferences {
            get {
                return ResourceManager.GetString("submit_delivery_preferences", resourceCulture);
            }
        }
        
        public static string submitting {
            get {
                return ResourceManager.GetString("submitting", resourceCulture);
            }
        }
        
        public static string submittingDeliveryInformationChange {
            get {
                return ResourceManager.GetString("submittingDeliveryInformationChange", resourceCulture);
            }
        }
        
        public static string submittingHouseholdMemberUpdate {
            get {
                return ResourceManager.GetString("submittingHouseholdMemberUpdate", resourceCulture);
            }
        }
        
        public static string subscription_fee {
            get {
                return ResourceManager.GetString("subscription_fee", resourceCulture);
            }
        }
        
        public static string sunday {
            get {
                return ResourceManager.GetString("sunday", resourceCulture);
            }
        }
        
        public static string surepost {
            get {
                return ResourceManager.GetString("surepost", resourceCulture);
            }
        }
        
        public static string surepostPanelDoNotNotify {
            get {
                return ResourceManager.GetString("surepostPanelDoNotNotify", resourceCulture);
            }
        }
        
        public static string surepost_notify_text {
            get {
                return ResourceManager.GetString("surepost_notify_text", resourceCulture);
            }
        }
        
        public static string surepost_upgrade_desc_text {
            get {
                return ResourceManager.GetString("surepost_upgrade_desc_text", resourceCulture);
            }
        }
        
        public static string surepost_upgrade_option_do_not_notify {
            get {
                return ResourceManager.GetString("surepost_upgrade_option_do_not_notify", resourceCulture);
            }
        }
        
        public static string surepost_upgrade_option_notify {
            get {
                return ResourceManager.GetString("surepost_upgrade_option_notify", resourceCulture);
            }
        }

    }
}
