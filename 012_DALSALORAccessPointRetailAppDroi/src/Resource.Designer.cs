namespace DALSALOR.AccessPoint.RetailApp.Droid
{
	public partial class Resource
	{
		public partial class Id
		{
			static Id()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id()
			{
			}
		}

		public class Integer
		{
			// aapt resource value: 0x7f0b0000
			public const int abc_config_activityDefaultDur = 2131296256;

			// aapt resource value: 0x7f0b0001
			public const int abc_config_activityShortDur = 2131296257;

			// aapt resource value: 0x7f0b0002
			public const int app_bar_elevation_anim_duration = 2131296258;

			// aapt resource value: 0x7f0b0003
			public const int bottom_sheet_slide_duration = 2131296259;

			// aapt resource value: 0x7f0b0004
			public const int cancel_button_image_alpha = 2131296260;

			// aapt resource value: 0x7f0b0005
			public const int config_tooltipAnimTime = 2131296261;

			// aapt resource value: 0x7f0b0006
			public const int design_snackbar_text_max_lines = 2131296262;

			// aapt resource value: 0x7f0b0007
			public const int design_tab_indicator_anim_duration_ms = 2131296263;

			// aapt resource value: 0x7f0b0008
			public const int hide_password_duration = 2131296264;

			// aapt resource value: 0x7f0b0009
			public const int home_scan_button_weight = 2131296265;

			// aapt resource value: 0x7f0b000a
			public const int mtrl_badge_max_character_count = 2131296266;

			// aapt resource value: 0x7f0b000b
			public const int mtrl_btn_anim_delay_ms = 2131296267;

			// aapt resource value: 0x7f0b000c
			public const int mtrl_btn_anim_duration_ms = 2131296268;

			// aapt resource value: 0x7f0b000d
			public const int mtrl_calendar_header_orientation = 2131296269;

			// aapt resource value: 0x7f0b000e
			public const int mtrl_calendar_selection_text_lines = 2131296270;

			// aapt resource value: 0x7f0b000f
			public const int mtrl_calendar_year_selector_span = 2131296271;

			// aapt resource value: 0x7f0b0010
			public const int mtrl_card_anim_delay_ms = 2131296272;

			// aapt resource value: 0x7f0b0011
			public const int mtrl_card_anim_duration_ms = 2131296273;

			// aapt resource value: 0x7f0b0012
			public const int mtrl_chip_anim_duration = 2131296274;

			// aapt resource value: 0x7f0b0013
			public const int mtrl_tab_indicator_anim_duration_ms = 2131296275;

			// aapt resource value: 0x7f0b0014
			public const int show_password_duration = 2131296276;

			// aapt resource value: 0x7f0b0015
			public const int status_bar_notification_info_maxnum = 2131296277;

			static Integer()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Integer()
			{
			}
		}

		public class Interpolator
		{
			// aapt resource value: 0x7f0c0000
			public const int btn_checkbox_checked_mtrl_animation_interpolator_0 = 2131361792;

			// aapt resource value: 0x7f0c0001
			public const int btn_checkbox_checked_mtrl_animation_interpolator_1 = 2131361793;

			// aapt resource value: 0x7f0c0002
			public const int btn_checkbox_unchecked_mtrl_animation_interpolator_0 = 2131361794;

			// aapt resource value: 0x7f0c0003
			public const int btn_checkbox_unchecked_mtrl_animation_interpolator_1 = 2131361795;

			// aapt resource value: 0x7f0c0004
			public const int btn_radio_to_off_mtrl_animation_interpolator_0 = 2131361796;

			// aapt resource value: 0x7f0c0005
			public const int btn_radio_to_on_mtrl_animation_interpolator_0 = 2131361797;

			// aapt resource value: 0x7f0c0006
			public const int fast_out_slow_in = 2131361798;

			// aapt resource value: 0x7f0c0007
			public const int mtrl_fast_out_linear_in = 2131361799;

			// aapt resource value: 0x7f0c0008
			public const int mtrl_fast_out_slow_in = 2131361800;

			// aapt resource value: 0x7f0c0009
			public const int mtrl_linear = 2131361801;

			// aapt resource value: 0x7f0c000a
			public const int mtrl_linear_out_slow_in = 2131361802;

			static Interpolator()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Interpolator()
			{
			}
		}

		public class Layout
		{
			// aapt resource value: 0x7f0d0000
			public const int abc_action_bar_title_item = 2131427328;

			// aapt resource value: 0x7f0d0001
			public const int abc_action_bar_up_container = 2131427329;

			// aapt resource value: 0x7f0d0002
			public const int abc_action_menu_item_layout = 2131427330;

			// aapt resource value: 0x7f0d0003
			public const int abc_action_menu_layout = 2131427331;

			// aapt resource value: 0x7f0d0004
			public const int abc_action_mode_bar = 2131427332;

			// aapt resource value: 0x7f0d0005
			public const int abc_action_mode_close_item_material = 2131427333;

			// aapt resource value: 0x7f0d0006
			public const int abc_activity_chooser_view = 2131427334;

			// aapt resource value: 0x7f0d0007
			public const int abc_activity_chooser_view_list_item = 2131427335;

			// aapt resource value: 0x7f0d0008
			public const int abc_alert_dialog_button_bar_material = 2131427336;

			// aapt resource value: 0x7f0d0009
			public const int abc_alert_dialog_material = 2131427337;

			// aapt resource value: 0x7f0d000a
			public const int abc_alert_dialog_title_material = 2131427338;

			// aapt resource value: 0x7f0d000b
			public const int abc_cascading_menu_item_layout = 2131427339;

			// aapt resource value: 0x7f0d000c
			public const int abc_dialog_title_material = 2131427340;

			// aapt resource value: 0x7f0d000d
			public const int abc_expanded_menu_layout = 2131427341;

			// aapt resource value: 0x7f0d000e
			public const int abc_list_menu_item_checkbox = 2131427342;

			// aapt resource value: 0x7f0d000f
			public const int abc_list_menu_item_icon = 2131427343;

			// aapt resource value: 0x7f0d0010
			public const int abc_list_menu_item_layout = 2131427344;

			// aapt resource value: 0x7f0d0011
			public const int abc_list_menu_item_radio = 2131427345;

			// aapt resource value: 0x7f0d0012
			public const int abc_popup_menu_header_item_layout = 2131427346;

			// aapt resource value: 0x7f0d0013
			public const int abc_popup_menu_item_layout = 2131427347;

			// aapt resource value: 0x7f0d0014
			public const int abc_screen_content_include = 2131427348;

			// aapt resource value: 0x7f0d0015
			public const int abc_screen_simple = 2131427349;

			// aapt resource value: 0x7f0d0016
			public const int abc_screen_simple_overlay_action_mode = 2131427350;

			// aapt resource value: 0x7f0d0017
			public const int abc_screen_toolbar = 2131427351;

			// aapt resource value: 0x7f0d0018
			public const int abc_search_dropdown_item_icons_2line = 2131427352;

			// aapt resource value: 0x7f0d0019
			public const int abc_search_view = 2131427353;

			// aapt resource value: 0x7f0d001a
			public const int abc_select_dialog_material = 2131427354;

			// aapt resource value: 0x7f0d001b
			public const int abc_tooltip = 2131427355;

			// aapt resource value: 0x7f0d001c
			public const int activity_base = 2131427356;

			// aapt resource value: 0x7f0d001d
			public const int activity_commision = 2131427357;

			// aapt resource value: 0x7f0d001e
			public const int activity_eula = 2131427358;

			// aapt resource value: 0x7f0d001f
			public const int activity_settings = 2131427359;

			// aapt resource value: 0x7f0d0020
			public const int activity_signin = 2131427360;

			// aapt resource value: 0x7f0d0021
			public const int activity_trainingmode_selection = 2131427361;

			// aapt resource value: 0x7f0d0022
			public const int administration_help = 2131427362;

			// aapt resource value: 0x7f0d0023
			public const int auto_commission_activity = 2131427363;

			// aapt resource value: 0x7f0d0024
			public const int auto_decommission_activity = 2131427364;

			// aapt resource value: 0x7f0d0025
			public const int browser_actions_context_menu_page = 2131427365;

			// aapt resource value: 0x7f0d0026
			public const int browser_actions_context_menu_row = 2131427366;

			// aapt resource value: 0x7f0d002b
			public const int closepolibagfragment_list_item = 2131427371;

			// aapt resource value: 0x7f0d0027
			public const int close_bag_europe_help = 2131427367;

			// aapt resource value: 0x7f0d0028
			public const int close_bag_reprint_help = 2131427368;

			// aapt resource value: 0x7f0d0029
			public const int close_polybag_fragment = 2131427369;

			// aapt resource value: 0x7f0d002a
			public const int close_polybag_help = 2131427370;

			// aapt resource value: 0x7f0d002c
			public const int consolidated_management_us_view = 2131427372;

			// aapt resource value: 0x7f0d002d
			public const int consolidated_management_view = 2131427373;

			// aapt resource value: 0x7f0d002e
			public const int consolidated_returns = 2131427374;

			// aapt resource value: 0x7f0d002f
			public const int consolidated_returns_europe = 2131427375;

			// aapt resource value: 0x7f0d0030
			public const int consolidated_returns_europe_help = 2131427376;

			// aapt resource value: 0x7f0d0031
			public const int consolidated_returns_offline_data_capture = 2131427377;

			// aapt resource value: 0x7f0d0032
			public const int consolidated_returns_us = 2131427378;

			// aapt resource value: 0x7f0d0033
			public const int content_base = 2131427379;

			// aapt resource value: 0x7f0d0042
			public const int customer_dropoff_help = 2131427394;

			// aapt resource value: 0x7f0d0041
			public const int customer_drop_off_complete = 2131427393;

			// aapt resource value: 0x7f0d0043
			public const int customer_pickup_help = 2131427395;

			// aapt resource value: 0x7f0d0034
			public const int custom_alert_epra_code_reentry = 2131427380;

			// aapt resource value: 0x7f0d0035
			public const int custom_dialog = 2131427381;

			// aapt resource value: 0x7f0d0036
			public const int custom_inventory_selected_items_alert = 2131427382;

			// aapt resource value: 0x7f0d0037
			public const int custom_language_opt_in_alert = 2131427383;

			// aapt resource value: 0x7f0d0038
			public const int custom_message_sort_options_alert_dialog = 2131427384;

			// aapt resource value: 0x7f0d0039
			public const int custom_options_alert_dialog = 2131427385;

			// aapt resource value: 0x7f0d003a
			public const int custom_payment_edittext = 2131427386;

			// aapt resource value: 0x7f0d003b
			public const int custom_progressdialog = 2131427387;

			// aapt resource value: 0x7f0d003c
			public const int custom_scan_edittext = 2131427388;

			// aapt resource value: 0x7f0d003d
			public const int custom_scan_textview = 2131427389;

			// aapt resource value: 0x7f0d003e
			public const int custom_scan_zebra_view = 2131427390;

			// aapt resource value: 0x7f0d003f
			public const int custom_search_edittext = 2131427391;

			// aapt resource value: 0x7f0d0040
			public const int custom_text_outer_scan_view = 2131427392;

			// aapt resource value: 0x7f0d0044
			public const int design_bottom_navigation_item = 2131427396;

			// aapt resource value: 0x7f0d0045
			public const int design_bottom_sheet_dialog = 2131427397;

			// aapt resource value: 0x7f0d0046
			public const int design_layout_snackbar = 2131427398;

			// aapt resource value: 0x7f0d0047
			public const int design_layout_snackbar_include = 2131427399;

			// aapt resource value: 0x7f0d0048
			public const int design_layout_tab_icon = 2131427400;

			// aapt resource value: 0x7f0d0049
			public const int design_layout_tab_text = 2131427401;

			// aapt resource value: 0x7f0d004a
			public const int design_menu_item_action_area = 2131427402;

			// aapt resource value: 0x7f0d004b
			public const int design_navigation_item = 2131427403;

			// aapt resource value: 0x7f0d004c
			public const int design_navigation_item_header = 2131427404;

			// aapt resource value: 0x7f0d004d
			public const int design_navigation_item_separator = 2131427405;

			// aapt resource value: 0x7f0d004e
			public const int design_navigation_item_subheader = 2131427406;

			// aapt resource value: 0x7f0d004f
			public const int design_navigation_menu = 2131427407;

			// aapt resource value: 0x7f0d0050
			public const int design_navigation_menu_item = 2131427408;

			// aapt resource value: 0x7f0d0051
			public const int design_text_input_end_icon = 2131427409;

			// aapt resource value: 0x7f0d0052
			public const int design_text_input_start_icon = 2131427410;

			// aapt resource value: 0x7f0d0053
			public const int dialog_close_polybag_item = 2131427411;

			// aapt resource value: 0x7f0d0054
			public const int dialog_layout_base = 2131427412;

			// aapt resource value: 0x7f0d0055
			public const int dialog_layout_base_vertical_buttons = 2131427413;

			// aapt resource value: 0x7f0d0056
			public const int dialog_toolbar = 2131427414;

			// aapt resource value: 0x7f0d0057
			public const int driver_delivery_help = 2131427415;

			// aapt resource value: 0x7f0d0058
			public const int drop_down_item = 2131427416;

			// aapt resource value: 0x7f0d0059
			public const int eatn_print_list_item = 2131427417;

			// aapt resource value: 0x7f0d005a
			public const int eatn_print_list_item_zebra = 2131427418;

			// aapt resource value: 0x7f0d005b
			public const int for_maven_only = 2131427419;

			// aapt resource value: 0x7f0d005c
			public const int inventory_carrier_dialog_view = 2131427420;

			// aapt resource value: 0x7f0d005d
			public const int inventory_help = 2131427421;

			// aapt resource value: 0x7f0d005e
			public const int inventory_inbound_available_view = 2131427422;

			// aapt resource value: 0x7f0d005f
			public const int inventory_list_header_item = 2131427423;

			// aapt resource value: 0x7f0d0060
			public const int inventory_list_item = 2131427424;

			// aapt resource value: 0x7f0d0061
			public const int inventory_outbound_view = 2131427425;

			// aapt resource value: 0x7f0d0062
			public const int inventory_package_list_view = 2131427426;

			// aapt resource value: 0x7f0d0063
			public const int inventory_scanned_list_item = 2131427427;

			// aapt resource value: 0x7f0d0064
			public const int inventory_search_list_item = 2131427428;

			// aapt resource value: 0x7f0d0065
			public const int inventory_submit_view = 2131427429;

			// aapt resource value: 0x7f0d0066
			public const int labellessreturn_process_shipper = 2131427430;

			// aapt resource value: 0x7f0d0067
			public const int labellessreturn_shipper_list = 2131427431;

			// aapt resource value: 0x7f0d0068
			public const int labellessreturn_summary = 2131427432;

			// aapt resource value: 0x7f0d0069
			public const int labellessreturn_vat_cutomertype_selection = 2131427433;

			// aapt resource value: 0x7f0d006a
			public const int labellessreturn_vat_details = 2131427434;

			// aapt resource value: 0x7f0d006b
			public const int labellessreturn_vat_nonresidenttype_selection = 2131427435;

			// aapt resource value: 0x7f0d006c
			public const int license_plate_details = 2131427436;

			// aapt resource value: 0x7f0d006d
			public const int menu_alert = 2131427437;

			// aapt resource value: 0x7f0d006e
			public const int menu_notification = 2131427438;

			// aapt resource value: 0x7f0d006f
			public const int message_details = 2131427439;

			// aapt resource value: 0x7f0d0070
			public const int message_list_view = 2131427440;

			// aapt resource value: 0x7f0d0071
			public const int messages_help = 2131427441;

			// aapt resource value: 0x7f0d0072
			public const int messages_list_item = 2131427442;

			// aapt resource value: 0x7f0d0073
			public const int mtrl_alert_dialog = 2131427443;

			// aapt resource value: 0x7f0d0074
			public const int mtrl_alert_dialog_actions = 2131427444;

			// aapt resource value: 0x7f0d0075
			public const int mtrl_alert_dialog_title = 2131427445;

			// aapt resource value: 0x7f0d0076
			public const int mtrl_alert_select_dialog_item = 2131427446;

			// aapt resource value: 0x7f0d0077
			public const int mtrl_alert_select_dialog_multichoice = 2131427447;

			// aapt resource value: 0x7f0d0078
			public const int mtrl_alert_select_dialog_singlechoice = 2131427448;

			// aapt resource value: 0x7f0d0079
			public const int mtrl_calendar_day = 2131427449;

			// aapt resource value: 0x7f0d007a
			public const int mtrl_calendar_day_of_week = 2131427450;

			// aapt resource value: 0x7f0d007b
			public const int mtrl_calendar_days_of_week = 2131427451;

			// aapt resource value: 0x7f0d007c
			public const int mtrl_calendar_horizontal = 2131427452;

			// aapt resource value: 0x7f0d007d
			public const int mtrl_calendar_month = 2131427453;

			// aapt resource value: 0x7f0d007e
			public const int mtrl_calendar_month_labeled = 2131427454;

			// aapt resource value: 0x7f0d007f
			public const int mtrl_calendar_month_navigation = 2131427455;

			// aapt resource value: 0x7f0d0080
			public const int mtrl_calendar_months = 2131427456;

			// aapt resource value: 0x7f0d0081
			public const int mtrl_calendar_vertical = 2131427457;

			// aapt resource value: 0x7f0d0082
			public const int mtrl_calendar_year = 2131427458;

			// aapt resource value: 0x7f0d0083
			public const int mtrl_layout_snackbar = 2131427459;

			// aapt resource value: 0x7f0d0084
			public const int mtrl_layout_snackbar_include = 2131427460;

			// aapt resource value: 0x7f0d0085
			public const int mtrl_picker_actions = 2131427461;

			// aapt resource value: 0x7f0d0086
			public const int mtrl_picker_dialog = 2131427462;

			// aapt resource value: 0x7f0d0087
			public const int mtrl_picker_fullscreen = 2131427463;

			// aapt resource value: 0x7f0d0088
			public const int mtrl_picker_header_dialog = 2131427464;

			// aapt resource value: 0x7f0d0089
			public const int mtrl_picker_header_fullscreen = 2131427465;

			// aapt resource value: 0x7f0d008a
			public const int mtrl_picker_header_selection_text = 2131427466;

			// aapt resource value: 0x7f0d008b
			public const int mtrl_picker_header_title_text = 2131427467;

			// aapt resource value: 0x7f0d008c
			public const int mtrl_picker_header_toggle = 2131427468;

			// aapt resource value: 0x7f0d008d
			public const int mtrl_picker_text_input_date = 2131427469;

			// aapt resource value: 0x7f0d008e
			public const int mtrl_picker_text_input_date_range = 2131427470;

			// aapt resource value: 0x7f0d008f
			public const int mychoice_enrollment_details = 2131427471;

			// aapt resource value: 0x7f0d0090
			public const int mychoice_enrollment_view = 2131427472;

			// aapt resource value: 0x7f0d0091
			public const int nav_header = 2131427473;

			// aapt resource value: 0x7f0d0092
			public const int notification_action = 2131427474;

			// aapt resource value: 0x7f0d0093
			public const int notification_action_tombstone = 2131427475;

			// aapt resource value: 0x7f0d0094
			public const int notification_media_action = 2131427476;

			// aapt resource value: 0x7f0d0095
			public const int notification_media_cancel_action = 2131427477;

			// aapt resource value: 0x7f0d0096
			public const int notification_template_big_media = 2131427478;

			// aapt resource value: 0x7f0d0097
			public const int notification_template_big_media_custom = 2131427479;

			// aapt resource value: 0x7f0d0098
			public const int notification_template_big_media_narrow = 2131427480;

			// aapt resource value: 0x7f0d0099
			public const int notification_template_big_media_narrow_custom = 2131427481;

			// aapt resource value: 0x7f0d009a
			public const int notification_template_custom_big = 2131427482;

			// aapt resource value: 0x7f0d009b
			public const int notification_template_icon_group = 2131427483;

			// aapt resource value: 0x7f0d009c
			public const int notification_template_lines_media = 2131427484;

			// aapt resource value: 0x7f0d009d
			public const int notification_template_media = 2131427485;

			// aapt resource value: 0x7f0d009e
			public const int notification_template_media_custom = 2131427486;

			// aapt resource value: 0x7f0d009f
			public const int notification_template_part_chronometer = 2131427487;

			// aapt resource value: 0x7f0d00a0
			public const int notification_template_part_time = 2131427488;

			// aapt resource value: 0x7f0d00a2
			public const int pickup_accepted_package_list = 2131427490;

			// aapt resource value: 0x7f0d00a3
			public const int pickup_complete_view = 2131427491;

			// aapt resource value: 0x7f0d00a4
			public const int pickup_disclaimer = 2131427492;

			// aapt resource value: 0x7f0d00a5
			public const int pickup_epra_retry_view = 2131427493;

			// aapt resource value: 0x7f0d00a6
			public const int pickup_list_item = 2131427494;

			// aapt resource value: 0x7f0d00a7
			public const int pickup_payment_package_release_view = 2131427495;

			// aapt resource value: 0x7f0d00a8
			public const int pickup_release_item = 2131427496;

			// aapt resource value: 0x7f0d00a9
			public const int pickup_swap_package = 2131427497;

			// aapt resource value: 0x7f0d00aa
			public const int pickup_verification_view = 2131427498;

			// aapt resource value: 0x7f0d00a1
			public const int pick_up_signature_view = 2131427489;

			// aapt resource value: 0x7f0d00ab
			public const int polybag_map_fragment = 2131427499;

			// aapt resource value: 0x7f0d00ad
			public const int ppatn_baglist_fragment = 2131427501;

			// aapt resource value: 0x7f0d00ae
			public const int ppatn_baglist_item = 2131427502;

			// aapt resource value: 0x7f0d00ac
			public const int ppatn_bag_details = 2131427500;

			// aapt resource value: 0x7f0d00af
			public const int Print = 2131427503;

			// aapt resource value: 0x7f0d00b0
			public const int reciept_view = 2131427504;

			// aapt resource value: 0x7f0d00b1
			public const int recycler_view_container_row_item = 2131427505;

			// aapt resource value: 0x7f0d00b2
			public const int reprint_labels_dialog = 2131427506;

			// aapt resource value: 0x7f0d00b3
			public const int reprint_list_item = 2131427507;

			// aapt resource value: 0x7f0d00b4
			public const int return_management_bag_details = 2131427508;

			// aapt resource value: 0x7f0d00b5
			public const int return_management_dialog = 2131427509;

			// aapt resource value: 0x7f0d00b6
			public const int return_management_help = 2131427510;

			// aapt resource value: 0x7f0d00b7
			public const int return_management_tab_fragment = 2131427511;

			// aapt resource value: 0x7f0d00ba
			public const int scankeyin_view = 2131427514;

			// aapt resource value: 0x7f0d00bb
			public const int scankeyin_view_return_manager = 2131427515;

			// aapt resource value: 0x7f0d00bc
			public const int scanned_packages_list_item = 2131427516;

			// aapt resource value: 0x7f0d00b8
			public const int scan_view = 2131427512;

			// aapt resource value: 0x7f0d00b9
			public const int scan_view_return_manager = 2131427513;

			// aapt resource value: 0x7f0d00bd
			public const int select_dialog_item_material = 2131427517;

			// aapt resource value: 0x7f0d00be
			public const int select_dialog_multichoice_material = 2131427518;

			// aapt resource value: 0x7f0d00bf
			public const int select_dialog_singlechoice_material = 2131427519;

			// aapt resource value: 0x7f0d00c0
			public const int shipping_ticket_package_list = 2131427520;

			// aapt resource value: 0x7f0d00c1
			public const int signature_pad_layout = 2131427521;

			// aapt resource value: 0x7f0d00c4
			public const int smartscan_options_dialog = 2131427524;

			// aapt resource value: 0x7f0d00c2
			public const int smart_scan_help = 2131427522;

			// aapt resource value: 0x7f0d00c3
			public const int smart_scan_help_dialog = 2131427523;

			// aapt resource value: 0x7f0d00c5
			public const int spinner_item = 2131427525;

			// aapt resource value: 0x7f0d00c6
			public const int spinner_item_regular = 2131427526;

			// aapt resource value: 0x7f0d00c7
			public const int sqlite_selected_row = 2131427527;

			// aapt resource value: 0x7f0d00c9
			public const int sqlite_tables = 2131427529;

			// aapt resource value: 0x7f0d00c8
			public const int sqlite_table_setting = 2131427528;

			// aapt resource value: 0x7f0d00ca
			public const int support_simple_spinner_dropdown_item = 2131427530;

			// aapt resource value: 0x7f0d00cb
			public const int swipe_row_item = 2131427531;

			// aapt resource value: 0x7f0d00cc
			public const int test_action_chip = 2131427532;

			// aapt resource value: 0x7f0d00cd
			public const int test_design_checkbox = 2131427533;

			// aapt resource value: 0x7f0d00ce
			public const int test_reflow_chipgroup = 2131427534;

			// aapt resource value: 0x7f0d00cf
			public const int test_toolbar = 2131427535;

			// aapt resource value: 0x7f0d00d0
			public const int test_toolbar_custom_background = 2131427536;

			// aapt resource value: 0x7f0d00d1
			public const int test_toolbar_elevation = 2131427537;

			// aapt resource value: 0x7f0d00d2
			public const int test_toolbar_surface = 2131427538;

			// aapt resource value: 0x7f0d00d3
			public const int text_view_with_line_height_from_appearance = 2131427539;

			// aapt resource value: 0x7f0d00d4
			public const int text_view_with_line_height_from_layout = 2131427540;

			// aapt resource value: 0x7f0d00d5
			public const int text_view_with_line_height_from_style = 2131427541;

			// aapt resource value: 0x7f0d00d6
			public const int text_view_with_theme_line_height = 2131427542;

			// aapt resource value: 0x7f0d00d7
			public const int text_view_without_line_height = 2131427543;

			// aapt resource value: 0x7f0d00d8
			public const int toolbar = 2131427544;

			// aapt resource value: 0x7f0d00d9
			public const int view_eatn_details = 2131427545;

			// aapt resource value: 0x7f0d00da
			public const int view_eatn_summary = 2131427546;

			// aapt resource value: 0x7f0d00db
			public const int view_home = 2131427547;

			// aapt resource value: 0x7f0d00dc
			public const int view_inventory = 2131427548;

			// aapt resource value: 0x7f0d00dd
			public const int view_ppatn_details = 2131427549;

			// aapt resource value: 0x7f0d00de
			public const int view_scanned_packages = 2131427550;

			// aapt resource value: 0x7f0d00df
			public const int view_scanned_packages_info = 2131427551;

			// aapt resource value: 0x7f0d00e2
			public const int voidscan_view = 2131427554;

			// aapt resource value: 0x7f0d00e0
			public const int void_scan_help = 2131427552;

			// aapt resource value: 0x7f0d00e1
			public const int void_type_list_item = 2131427553;

			// aapt resource value: 0x7f0d00e3
			public const int zxingscanneractivitylayout = 2131427555;

			// aapt resource value: 0x7f0d00e4
			public const int zxingscannerfragmentlayout = 2131427556;

			static Layout()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout()
			{
			}
		}

		public class Menu
		{
			// aapt resource value: 0x7f0e0000
			public const int alerts_options = 2131492864;

			// aapt resource value: 0x7f0e0001
			public const int drawer_view = 2131492865;

			static Menu()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Menu()
			{
			}
		}

		public class Mipmap
		{
			// aapt resource value: 0x7f0f0000
			public const int ic_launcher = 2131558400;

			static Mipmap()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Mipmap()
			{
			}
		}

		public class Plurals
		{
			// aapt resource value: 0x7f100000
			public const int mtrl_badge_content_description = 2131623936;

			static Plurals()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Plurals()
			{
			}
		}
	}
}
