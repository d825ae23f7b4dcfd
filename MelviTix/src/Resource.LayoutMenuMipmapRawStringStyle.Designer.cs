#pragma warning disable 1591

namespace MelviTix
{
	public partial class Resource
	{
		
		public class Layout
		{
			
			// aapt resource value: 0x7f040000
			public const int abc_action_bar_title_item = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_action_bar_up_container = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_action_bar_view_list_nav_layout = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_action_menu_item_layout = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_action_menu_layout = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_action_mode_bar = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int abc_action_mode_close_item_material = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int abc_activity_chooser_view = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int abc_activity_chooser_view_list_item = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int abc_alert_dialog_button_bar_material = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int abc_alert_dialog_material = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int abc_dialog_title_material = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int abc_expanded_menu_layout = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int abc_list_menu_item_checkbox = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int abc_list_menu_item_icon = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int abc_list_menu_item_layout = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int abc_list_menu_item_radio = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int abc_popup_menu_item_layout = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int abc_screen_content_include = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int abc_screen_simple = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int abc_screen_simple_overlay_action_mode = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int abc_screen_toolbar = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int abc_search_dropdown_item_icons_2line = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int abc_search_view = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int abc_select_dialog_material = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int activity_about = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int activity_addcontact = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int activity_addrentalitem = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int activity_addrentalitemdates = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int activity_contacts = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int activity_creatordialog = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int activity_feedback = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int activity_forgotpassword = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int activity_help = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int activity_licenses = 2130968610;
			
			// aapt resource value: 0x7f040023
			public const int activity_main = 2130968611;
			
			// aapt resource value: 0x7f040024
			public const int activity_privacy = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int activity_registeremail = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int activity_registerstep2 = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int activity_registerstep3 = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int activity_rentalitemdetail = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int activity_settings = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int activity_welcome = 2130968618;
			
			// aapt resource value: 0x7f04002b
			public const int activity_welcome_splash = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public const int adapter_contact_item = 2130968620;
			
			// aapt resource value: 0x7f04002d
			public const int adapter_license_item = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int adapter_rental_item = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public const int design_layout_snackbar = 2130968623;
			
			// aapt resource value: 0x7f040030
			public const int design_layout_snackbar_include = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int design_layout_tab_icon = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int design_layout_tab_text = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int design_menu_item_action_area = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int design_navigation_item = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int design_navigation_item_header = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int design_navigation_item_separator = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int design_navigation_item_subheader = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int design_navigation_menu = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int design_navigation_menu_item = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int dialog_hijri_calendar = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int dialog_months = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int dialog_year = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int dots_text_view = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int include_activity_contacts = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int include_activity_help = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int include_activity_main = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int include_activity_settings = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int nav_header = 2130968642;
			
			// aapt resource value: 0x7f040043
			public const int notification_media_action = 2130968643;
			
			// aapt resource value: 0x7f040044
			public const int notification_media_cancel_action = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int notification_template_big_media = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int notification_template_big_media_narrow = 2130968646;
			
			// aapt resource value: 0x7f040047
			public const int notification_template_lines = 2130968647;
			
			// aapt resource value: 0x7f040048
			public const int notification_template_media = 2130968648;
			
			// aapt resource value: 0x7f040049
			public const int notification_template_part_chronometer = 2130968649;
			
			// aapt resource value: 0x7f04004a
			public const int notification_template_part_time = 2130968650;
			
			// aapt resource value: 0x7f04004b
			public const int place_autocomplete_fragment = 2130968651;
			
			// aapt resource value: 0x7f04004c
			public const int place_autocomplete_item_powered_by_google = 2130968652;
			
			// aapt resource value: 0x7f04004d
			public const int place_autocomplete_item_prediction = 2130968653;
			
			// aapt resource value: 0x7f04004e
			public const int place_autocomplete_progress = 2130968654;
			
			// aapt resource value: 0x7f04004f
			public const int select_dialog_item_material = 2130968655;
			
			// aapt resource value: 0x7f040050
			public const int select_dialog_multichoice_material = 2130968656;
			
			// aapt resource value: 0x7f040051
			public const int select_dialog_singlechoice_material = 2130968657;
			
			// aapt resource value: 0x7f040052
			public const int spinner_item = 2130968658;
			
			// aapt resource value: 0x7f040053
			public const int support_simple_spinner_dropdown_item = 2130968659;
			
			// aapt resource value: 0x7f040054
			public const int toolbar = 2130968660;
			
			// aapt resource value: 0x7f040055
			public const int AddContactPage = 2130968661;
			
			// aapt resource value: 0x7f040056
			public const int AddRentalItemDatesPage = 2130968662;
			
			// aapt resource value: 0x7f040057
			public const int Help = 2130968663;
			
			// aapt resource value: 0x7f040058
			public const int Main = 2130968664;
			
			// aapt resource value: 0x7f040059
			public const int RegisterStep2Activity = 2130968665;
			
			// aapt resource value: 0x7f04005a
			public const int SimpleLoadingLayout = 2130968666;
			
			// aapt resource value: 0x7f04005b
			public const int WelcomeLayout = 2130968667;
			
			// aapt resource value: 0x7f04005c
			public const int Welcome_Register_Step3 = 2130968668;
			
			// aapt resource value: 0x7f04005d
			public const int activity_creator = 2130968669;
			
			// aapt resource value: 0x7f04005e
			public const int genderspinner = 2130968670;
			
			// aapt resource value: 0x7f04005f
			public const int homepagecontact = 2130968671;
			
			// aapt resource value: 0x7f040060
			public const int inflater_contact_list_item = 2130968672;
			
			// aapt resource value: 0x7f040061
			public const int inflater_license_item = 2130968673;
			
			// aapt resource value: 0x7f040062
			public const int inflater_rental_item = 2130968674;
			
			// aapt resource value: 0x7f040063
			public const int nav_header_contacts = 2130968675;
			
			// aapt resource value: 0x7f040064
			public const int nav_header_settings = 2130968676;
			
			// aapt resource value: 0x7f040065
			public const int register_email = 2130968677;
			
			// aapt resource value: 0x7f040066
			public const int rentaltype_spinner = 2130968678;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Menu
		{
			
			// aapt resource value: 0x7f0f0000
			public const int drawer_view = 2131689472;
			
			// aapt resource value: 0x7f0f0001
			public const int login_menu = 2131689473;
			
			// aapt resource value: 0x7f0f0002
			public const int drawer_contacts = 2131689474;
			
			// aapt resource value: 0x7f0f0003
			public const int drawer_settings = 2131689475;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public class Mipmap
		{
			
			// aapt resource value: 0x7f030000
			public const int ic_launcher = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int Icon = 2130903041;
			
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap()
			{
			}
		}
		
		public class Raw
		{
			
			// aapt resource value: 0x7f060000
			public const int gtm_analytics = 2131099648;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f090039
			public const int ApplicationName = 2131296313;
			
			// aapt resource value: 0x7f09004c
			public const int April = 2131296332;
			
			// aapt resource value: 0x7f090050
			public const int August = 2131296336;
			
			// aapt resource value: 0x7f090054
			public const int December = 2131296340;
			
			// aapt resource value: 0x7f09004a
			public const int February = 2131296330;
			
			// aapt resource value: 0x7f090038
			public const int Hello = 2131296312;
			
			// aapt resource value: 0x7f090049
			public const int January = 2131296329;
			
			// aapt resource value: 0x7f09004f
			public const int July = 2131296335;
			
			// aapt resource value: 0x7f09004e
			public const int June = 2131296334;
			
			// aapt resource value: 0x7f09004b
			public const int March = 2131296331;
			
			// aapt resource value: 0x7f09004d
			public const int May = 2131296333;
			
			// aapt resource value: 0x7f090053
			public const int November = 2131296339;
			
			// aapt resource value: 0x7f090052
			public const int October = 2131296338;
			
			// aapt resource value: 0x7f090051
			public const int September = 2131296337;
			
			// aapt resource value: 0x7f090021
			public const int abc_action_bar_home_description = 2131296289;
			
			// aapt resource value: 0x7f090022
			public const int abc_action_bar_home_description_format = 2131296290;
			
			// aapt resource value: 0x7f090023
			public const int abc_action_bar_home_subtitle_description_format = 2131296291;
			
			// aapt resource value: 0x7f090024
			public const int abc_action_bar_up_description = 2131296292;
			
			// aapt resource value: 0x7f090025
			public const int abc_action_menu_overflow_description = 2131296293;
			
			// aapt resource value: 0x7f090026
			public const int abc_action_mode_done = 2131296294;
			
			// aapt resource value: 0x7f090027
			public const int abc_activity_chooser_view_see_all = 2131296295;
			
			// aapt resource value: 0x7f090028
			public const int abc_activitychooserview_choose_application = 2131296296;
			
			// aapt resource value: 0x7f090029
			public const int abc_capital_off = 2131296297;
			
			// aapt resource value: 0x7f09002a
			public const int abc_capital_on = 2131296298;
			
			// aapt resource value: 0x7f09002b
			public const int abc_search_hint = 2131296299;
			
			// aapt resource value: 0x7f09002c
			public const int abc_searchview_description_clear = 2131296300;
			
			// aapt resource value: 0x7f09002d
			public const int abc_searchview_description_query = 2131296301;
			
			// aapt resource value: 0x7f09002e
			public const int abc_searchview_description_search = 2131296302;
			
			// aapt resource value: 0x7f09002f
			public const int abc_searchview_description_submit = 2131296303;
			
			// aapt resource value: 0x7f090030
			public const int abc_searchview_description_voice = 2131296304;
			
			// aapt resource value: 0x7f090031
			public const int abc_shareactionprovider_share_with = 2131296305;
			
			// aapt resource value: 0x7f090032
			public const int abc_shareactionprovider_share_with_application = 2131296306;
			
			// aapt resource value: 0x7f090033
			public const int abc_toolbar_collapse_description = 2131296307;
			
			// aapt resource value: 0x7f09006f
			public const int about = 2131296367;
			
			// aapt resource value: 0x7f090070
			public const int aboutdesc = 2131296368;
			
			// aapt resource value: 0x7f090077
			public const int add_contact = 2131296375;
			
			// aapt resource value: 0x7f090078
			public const int add_rental = 2131296376;
			
			// aapt resource value: 0x7f09007c
			public const int addcontact = 2131296380;
			
			// aapt resource value: 0x7f09007d
			public const int addrentalitem = 2131296381;
			
			// aapt resource value: 0x7f090055
			public const int app_name = 2131296341;
			
			// aapt resource value: 0x7f090035
			public const int appbar_scrolling_view_behavior = 2131296309;
			
			// aapt resource value: 0x7f0900b1
			public const int area_name = 2131296433;
			
			// aapt resource value: 0x7f090003
			public const int auth_google_play_services_client_facebook_display_name = 2131296259;
			
			// aapt resource value: 0x7f090002
			public const int auth_google_play_services_client_google_display_name = 2131296258;
			
			// aapt resource value: 0x7f090058
			public const int avatar = 2131296344;
			
			// aapt resource value: 0x7f090099
			public const int avatar_from_camera = 2131296409;
			
			// aapt resource value: 0x7f090098
			public const int avatar_from_documents = 2131296408;
			
			// aapt resource value: 0x7f090086
			public const int backpressed = 2131296390;
			
			// aapt resource value: 0x7f090087
			public const int cancel = 2131296391;
			
			// aapt resource value: 0x7f0900a4
			public const int change_location = 2131296420;
			
			// aapt resource value: 0x7f090036
			public const int character_counter_pattern = 2131296310;
			
			// aapt resource value: 0x7f0900a3
			public const int choose_avatar = 2131296419;
			
			// aapt resource value: 0x7f0900a8
			public const int city = 2131296424;
			
			// aapt resource value: 0x7f0900c6
			public const int click_to_edit = 2131296454;
			
			// aapt resource value: 0x7f090083
			public const int close = 2131296387;
			
			// aapt resource value: 0x7f09001a
			public const int common_google_play_services_api_unavailable_text = 2131296282;
			
			// aapt resource value: 0x7f09000c
			public const int common_google_play_services_enable_button = 2131296268;
			
			// aapt resource value: 0x7f09000b
			public const int common_google_play_services_enable_text = 2131296267;
			
			// aapt resource value: 0x7f09000a
			public const int common_google_play_services_enable_title = 2131296266;
			
			// aapt resource value: 0x7f090009
			public const int common_google_play_services_install_button = 2131296265;
			
			// aapt resource value: 0x7f090007
			public const int common_google_play_services_install_text_phone = 2131296263;
			
			// aapt resource value: 0x7f090008
			public const int common_google_play_services_install_text_tablet = 2131296264;
			
			// aapt resource value: 0x7f090006
			public const int common_google_play_services_install_title = 2131296262;
			
			// aapt resource value: 0x7f090015
			public const int common_google_play_services_invalid_account_text = 2131296277;
			
			// aapt resource value: 0x7f090014
			public const int common_google_play_services_invalid_account_title = 2131296276;
			
			// aapt resource value: 0x7f090013
			public const int common_google_play_services_network_error_text = 2131296275;
			
			// aapt resource value: 0x7f090012
			public const int common_google_play_services_network_error_title = 2131296274;
			
			// aapt resource value: 0x7f090005
			public const int common_google_play_services_notification_ticker = 2131296261;
			
			// aapt resource value: 0x7f09001e
			public const int common_google_play_services_restricted_profile_text = 2131296286;
			
			// aapt resource value: 0x7f09001d
			public const int common_google_play_services_restricted_profile_title = 2131296285;
			
			// aapt resource value: 0x7f09001c
			public const int common_google_play_services_sign_in_failed_text = 2131296284;
			
			// aapt resource value: 0x7f09001b
			public const int common_google_play_services_sign_in_failed_title = 2131296283;
			
			// aapt resource value: 0x7f090004
			public const int common_google_play_services_unknown_issue = 2131296260;
			
			// aapt resource value: 0x7f090017
			public const int common_google_play_services_unsupported_text = 2131296279;
			
			// aapt resource value: 0x7f090016
			public const int common_google_play_services_unsupported_title = 2131296278;
			
			// aapt resource value: 0x7f090018
			public const int common_google_play_services_update_button = 2131296280;
			
			// aapt resource value: 0x7f09000e
			public const int common_google_play_services_update_text = 2131296270;
			
			// aapt resource value: 0x7f09000d
			public const int common_google_play_services_update_title = 2131296269;
			
			// aapt resource value: 0x7f090011
			public const int common_google_play_services_updating_text = 2131296273;
			
			// aapt resource value: 0x7f090010
			public const int common_google_play_services_updating_title = 2131296272;
			
			// aapt resource value: 0x7f09000f
			public const int common_google_play_services_wear_update_text = 2131296271;
			
			// aapt resource value: 0x7f090019
			public const int common_open_on_phone = 2131296281;
			
			// aapt resource value: 0x7f09001f
			public const int common_signin_button_text = 2131296287;
			
			// aapt resource value: 0x7f090020
			public const int common_signin_button_text_long = 2131296288;
			
			// aapt resource value: 0x7f0900cb
			public const int confirm_delete = 2131296459;
			
			// aapt resource value: 0x7f0900cc
			public const int confirm_delete_text = 2131296460;
			
			// aapt resource value: 0x7f0900b8
			public const int contact = 2131296440;
			
			// aapt resource value: 0x7f09007a
			public const int contacts = 2131296378;
			
			// aapt resource value: 0x7f090081
			public const int continuestring = 2131296385;
			
			// aapt resource value: 0x7f0900a7
			public const int country = 2131296423;
			
			// aapt resource value: 0x7f0900ba
			public const int dates = 2131296442;
			
			// aapt resource value: 0x7f0900bc
			public const int delete = 2131296444;
			
			// aapt resource value: 0x7f0900c8
			public const int delete_all = 2131296456;
			
			// aapt resource value: 0x7f0900c9
			public const int delete_contact = 2131296457;
			
			// aapt resource value: 0x7f0900ca
			public const int delete_rental = 2131296458;
			
			// aapt resource value: 0x7f090045
			public const int dhu_alhijjah = 2131296325;
			
			// aapt resource value: 0x7f090044
			public const int dhu_alqadah = 2131296324;
			
			// aapt resource value: 0x7f0900bb
			public const int edit = 2131296443;
			
			// aapt resource value: 0x7f090059
			public const int email = 2131296345;
			
			// aapt resource value: 0x7f090094
			public const int email_in_use = 2131296404;
			
			// aapt resource value: 0x7f0900b4
			public const int end = 2131296436;
			
			// aapt resource value: 0x7f0900b6
			public const int end_date = 2131296438;
			
			// aapt resource value: 0x7f0900d0
			public const int end_date_must_be_more_than_start_date = 2131296464;
			
			// aapt resource value: 0x7f09005d
			public const int enter_your_email = 2131296349;
			
			// aapt resource value: 0x7f090092
			public const int error_sending_email = 2131296402;
			
			// aapt resource value: 0x7f09006d
			public const int feedback = 2131296365;
			
			// aapt resource value: 0x7f0900ce
			public const int feedback_notsent = 2131296462;
			
			// aapt resource value: 0x7f0900cd
			public const int feedback_sent = 2131296461;
			
			// aapt resource value: 0x7f09006e
			public const int feedbackdesc = 2131296366;
			
			// aapt resource value: 0x7f090089
			public const int find_user = 2131296393;
			
			// aapt resource value: 0x7f090063
			public const int forgot_confirmpassword = 2131296355;
			
			// aapt resource value: 0x7f090080
			public const int forgot_password = 2131296384;
			
			// aapt resource value: 0x7f0900ad
			public const int gender = 2131296429;
			
			// aapt resource value: 0x7f09007e
			public const int help = 2131296382;
			
			// aapt resource value: 0x7f090047
			public const int hijri_date_picker_cancel = 2131296327;
			
			// aapt resource value: 0x7f090046
			public const int hijri_date_picker_done = 2131296326;
			
			// aapt resource value: 0x7f090048
			public const int hijri_date_picker_year = 2131296328;
			
			// aapt resource value: 0x7f090057
			public const int image = 2131296343;
			
			// aapt resource value: 0x7f09009a
			public const int image_upload_problem = 2131296410;
			
			// aapt resource value: 0x7f0900c7
			public const int item_color_notification = 2131296455;
			
			// aapt resource value: 0x7f090079
			public const int items = 2131296377;
			
			// aapt resource value: 0x7f09003e
			public const int jamada_i = 2131296318;
			
			// aapt resource value: 0x7f09003f
			public const int jamada_ii = 2131296319;
			
			// aapt resource value: 0x7f09005c
			public const int joinmelvitix = 2131296348;
			
			// aapt resource value: 0x7f090037
			public const int library_name = 2131296311;
			
			// aapt resource value: 0x7f090073
			public const int licenses = 2131296371;
			
			// aapt resource value: 0x7f090074
			public const int licensesdesc = 2131296372;
			
			// aapt resource value: 0x7f090075
			public const int loading = 2131296373;
			
			// aapt resource value: 0x7f090056
			public const int login = 2131296342;
			
			// aapt resource value: 0x7f090097
			public const int login_failed = 2131296407;
			
			// aapt resource value: 0x7f090066
			public const int login_progress = 2131296358;
			
			// aapt resource value: 0x7f090096
			public const int login_success = 2131296406;
			
			// aapt resource value: 0x7f0900c1
			public const int login_with_google = 2131296449;
			
			// aapt resource value: 0x7f0900c0
			public const int login_with_twitter = 2131296448;
			
			// aapt resource value: 0x7f09007f
			public const int logout = 2131296383;
			
			// aapt resource value: 0x7f090085
			public const int logout_message = 2131296389;
			
			// aapt resource value: 0x7f090084
			public const int logout_title = 2131296388;
			
			// aapt resource value: 0x7f0900aa
			public const int mobile = 2131296426;
			
			// aapt resource value: 0x7f09003a
			public const int muharram = 2131296314;
			
			// aapt resource value: 0x7f0900a9
			public const int name = 2131296425;
			
			// aapt resource value: 0x7f090062
			public const int new_password = 2131296354;
			
			// aapt resource value: 0x7f0900b2
			public const int next = 2131296434;
			
			// aapt resource value: 0x7f0900d1
			public const int no_area_found = 2131296465;
			
			// aapt resource value: 0x7f09009d
			public const int no_camera = 2131296413;
			
			// aapt resource value: 0x7f0900ae
			public const int no_contacts = 2131296430;
			
			// aapt resource value: 0x7f090088
			public const int no_network = 2131296392;
			
			// aapt resource value: 0x7f0900af
			public const int no_rental_items = 2131296431;
			
			// aapt resource value: 0x7f090076
			public const int noresults = 2131296374;
			
			// aapt resource value: 0x7f0900c2
			public const int notification_message = 2131296450;
			
			// aapt resource value: 0x7f0900be
			public const int notify_when = 2131296446;
			
			// aapt resource value: 0x7f0900bf
			public const int number_of_days = 2131296447;
			
			// aapt resource value: 0x7f090082
			public const int open = 2131296386;
			
			// aapt resource value: 0x7f09005a
			public const int password = 2131296346;
			
			// aapt resource value: 0x7f090091
			public const int password_complexity = 2131296401;
			
			// aapt resource value: 0x7f09008c
			public const int password_nomatch = 2131296396;
			
			// aapt resource value: 0x7f09008d
			public const int password_tooshort = 2131296397;
			
			// aapt resource value: 0x7f090001
			public const int place_autocomplete_clear_button = 2131296257;
			
			// aapt resource value: 0x7f090000
			public const int place_autocomplete_search_hint = 2131296256;
			
			// aapt resource value: 0x7f090071
			public const int privacy = 2131296369;
			
			// aapt resource value: 0x7f090072
			public const int privacydesc = 2131296370;
			
			// aapt resource value: 0x7f090064
			public const int proceed = 2131296356;
			
			// aapt resource value: 0x7f0900a0
			public const int progressnotify_cancel = 2131296416;
			
			// aapt resource value: 0x7f0900a1
			public const int progressnotify_complete = 2131296417;
			
			// aapt resource value: 0x7f09009f
			public const int progressnotify_starttext = 2131296415;
			
			// aapt resource value: 0x7f09009e
			public const int progressnotify_starttitle = 2131296414;
			
			// aapt resource value: 0x7f09003c
			public const int rabi_i = 2131296316;
			
			// aapt resource value: 0x7f09003d
			public const int rabi_ii = 2131296317;
			
			// aapt resource value: 0x7f090040
			public const int rajab = 2131296320;
			
			// aapt resource value: 0x7f090042
			public const int ramadan = 2131296322;
			
			// aapt resource value: 0x7f090061
			public const int register_confirmpassword = 2131296353;
			
			// aapt resource value: 0x7f09006c
			public const int register_melvitixatitle = 2131296364;
			
			// aapt resource value: 0x7f090067
			public const int register_progress = 2131296359;
			
			// aapt resource value: 0x7f090060
			public const int register_verify = 2131296352;
			
			// aapt resource value: 0x7f090065
			public const int registeremail_waitingforconfirm = 2131296357;
			
			// aapt resource value: 0x7f09006a
			public const int registration_error = 2131296362;
			
			// aapt resource value: 0x7f0900b9
			public const int rental_item = 2131296441;
			
			// aapt resource value: 0x7f0900b7
			public const int rental_type = 2131296439;
			
			// aapt resource value: 0x7f09008a
			public const int reset_password = 2131296394;
			
			// aapt resource value: 0x7f09003b
			public const int safar = 2131296315;
			
			// aapt resource value: 0x7f0900ac
			public const int save = 2131296428;
			
			// aapt resource value: 0x7f0900cf
			public const int save_my_data = 2131296463;
			
			// aapt resource value: 0x7f0900a6
			public const int select_city = 2131296422;
			
			// aapt resource value: 0x7f0900a5
			public const int select_country = 2131296421;
			
			// aapt resource value: 0x7f0900ab
			public const int select_gender = 2131296427;
			
			// aapt resource value: 0x7f09009c
			public const int select_image = 2131296412;
			
			// aapt resource value: 0x7f0900b0
			public const int select_rental_type = 2131296432;
			
			// aapt resource value: 0x7f09006b
			public const int send_again = 2131296363;
			
			// aapt resource value: 0x7f09009b
			public const int server_error = 2131296411;
			
			// aapt resource value: 0x7f09007b
			public const int settings = 2131296379;
			
			// aapt resource value: 0x7f090041
			public const int shaban = 2131296321;
			
			// aapt resource value: 0x7f090043
			public const int shawal = 2131296323;
			
			// aapt resource value: 0x7f0900b3
			public const int start = 2131296435;
			
			// aapt resource value: 0x7f0900b5
			public const int start_date = 2131296437;
			
			// aapt resource value: 0x7f090034
			public const int status_bar_notification_info_overflow = 2131296308;
			
			// aapt resource value: 0x7f0900bd
			public const int submit = 2131296445;
			
			// aapt resource value: 0x7f0900d2
			public const int use_hijri = 2131296466;
			
			// aapt resource value: 0x7f09008f
			public const int username_exists = 2131296399;
			
			// aapt resource value: 0x7f090090
			public const int username_not_found = 2131296400;
			
			// aapt resource value: 0x7f09008e
			public const int username_tooshort = 2131296398;
			
			// aapt resource value: 0x7f09005e
			public const int username_validation = 2131296350;
			
			// aapt resource value: 0x7f090069
			public const int verification_error = 2131296361;
			
			// aapt resource value: 0x7f090095
			public const int verified = 2131296405;
			
			// aapt resource value: 0x7f09005f
			public const int verifycode = 2131296351;
			
			// aapt resource value: 0x7f090068
			public const int verifying = 2131296360;
			
			// aapt resource value: 0x7f0900a2
			public const int version = 2131296418;
			
			// aapt resource value: 0x7f090093
			public const int waiting_for_confirmation = 2131296403;
			
			// aapt resource value: 0x7f09008b
			public const int waiting_for_email = 2131296395;
			
			// aapt resource value: 0x7f09005b
			public const int welcome = 2131296347;
			
			// aapt resource value: 0x7f0900c3
			public const int what_you_want_to_rent = 2131296451;
			
			// aapt resource value: 0x7f0900c5
			public const int when_the_rental_starts_ends = 2131296453;
			
			// aapt resource value: 0x7f0900c4
			public const int who_is_the_tenant = 2131296452;
			
			// aapt resource value: 0x7f0900d3
			public const int Error = 2131296467;
			
			// aapt resource value: 0x7f0900d4
			public const int ForgotPassw = 2131296468;
			
			// aapt resource value: 0x7f0900d5
			public const int PassNoMatched = 2131296469;
			
			// aapt resource value: 0x7f0900d6
			public const int ResetPasswordFail = 2131296470;
			
			// aapt resource value: 0x7f0900d7
			public const int S36 = 2131296471;
			
			// aapt resource value: 0x7f0900d8
			public const int S37 = 2131296472;
			
			// aapt resource value: 0x7f0900d9
			public const int UseernameValid = 2131296473;
			
			// aapt resource value: 0x7f0900da
			public const int abouttoolbartitle = 2131296474;
			
			// aapt resource value: 0x7f0900db
			public const int aboutversion = 2131296475;
			
			// aapt resource value: 0x7f0900dc
			public const int backpressedexit = 2131296476;
			
			// aapt resource value: 0x7f0900dd
			public const int baddata = 2131296477;
			
			// aapt resource value: 0x7f0900de
			public const int button_forgotpassword = 2131296478;
			
			// aapt resource value: 0x7f0900df
			public const int choosepictures = 2131296479;
			
			// aapt resource value: 0x7f0900e0
			public const int closeDrawer = 2131296480;
			
			// aapt resource value: 0x7f0900e1
			public const int contact_mobilenumber = 2131296481;
			
			// aapt resource value: 0x7f0900e2
			public const int contacts_title = 2131296482;
			
			// aapt resource value: 0x7f0900e3
			public const int deletecontactrentalitems = 2131296483;
			
			// aapt resource value: 0x7f0900e4
			public const int deleteitemscontacts = 2131296484;
			
			// aapt resource value: 0x7f0900e5
			public const int deleteonlycontact = 2131296485;
			
			// aapt resource value: 0x7f0900e6
			public const int deleterentalitemmessagecontact = 2131296486;
			
			// aapt resource value: 0x7f0900e7
			public const int deleterentalitemnegativebutton = 2131296487;
			
			// aapt resource value: 0x7f0900e8
			public const int deleterentalitempositivebutton = 2131296488;
			
			// aapt resource value: 0x7f0900e9
			public const int deleterentalitemtitle = 2131296489;
			
			// aapt resource value: 0x7f0900ea
			public const int dialoglogout_cancelbtn = 2131296490;
			
			// aapt resource value: 0x7f0900eb
			public const int dialoglogout_message = 2131296491;
			
			// aapt resource value: 0x7f0900ec
			public const int dialoglogout_title = 2131296492;
			
			// aapt resource value: 0x7f0900ed
			public const int drawer_close = 2131296493;
			
			// aapt resource value: 0x7f0900ee
			public const int drawer_open = 2131296494;
			
			// aapt resource value: 0x7f0900ef
			public const int emailSend = 2131296495;
			
			// aapt resource value: 0x7f0900f0
			public const int errormsg_invalidemail = 2131296496;
			
			// aapt resource value: 0x7f0900f1
			public const int exit_title = 2131296497;
			
			// aapt resource value: 0x7f0900f2
			public const int feedbacktoolbartitle = 2131296498;
			
			// aapt resource value: 0x7f0900f3
			public const int fieldsValid = 2131296499;
			
			// aapt resource value: 0x7f0900f4
			public const int forgotpassword = 2131296500;
			
			// aapt resource value: 0x7f0900f5
			public const int home = 2131296501;
			
			// aapt resource value: 0x7f0900f6
			public const int incorrectdates = 2131296502;
			
			// aapt resource value: 0x7f0900f7
			public const int invalidlocation = 2131296503;
			
			// aapt resource value: 0x7f0900f8
			public const int invalidotherinputvalues = 2131296504;
			
			// aapt resource value: 0x7f0900f9
			public const int label_NetworkProblem = 2131296505;
			
			// aapt resource value: 0x7f0900fa
			public const int licensestoolbartitle = 2131296506;
			
			// aapt resource value: 0x7f0900fb
			public const int locationdetectionerror = 2131296507;
			
			// aapt resource value: 0x7f0900fc
			public const int locationerrormessage = 2131296508;
			
			// aapt resource value: 0x7f0900fd
			public const int loginfailedtryagainandifproblempersistcontactsupport = 2131296509;
			
			// aapt resource value: 0x7f0900fe
			public const int loginhaserrors = 2131296510;
			
			// aapt resource value: 0x7f0900ff
			public const int logout_cancel = 2131296511;
			
			// aapt resource value: 0x7f090100
			public const int logout_navtitle = 2131296512;
			
			// aapt resource value: 0x7f090101
			public const int logout_question = 2131296513;
			
			// aapt resource value: 0x7f090102
			public const int logoutmsg = 2131296514;
			
			// aapt resource value: 0x7f090103
			public const int logouttitle = 2131296515;
			
			// aapt resource value: 0x7f090104
			public const int msg_emailexists = 2131296516;
			
			// aapt resource value: 0x7f090105
			public const int no_connection = 2131296517;
			
			// aapt resource value: 0x7f090106
			public const int no_internet_connection = 2131296518;
			
			// aapt resource value: 0x7f090107
			public const int nocamera = 2131296519;
			
			// aapt resource value: 0x7f090108
			public const int nointernetconnection = 2131296520;
			
			// aapt resource value: 0x7f090109
			public const int notify_content_progress_content = 2131296521;
			
			// aapt resource value: 0x7f09010a
			public const int notify_content_progress_finish = 2131296522;
			
			// aapt resource value: 0x7f09010b
			public const int notify_content_progress_loading = 2131296523;
			
			// aapt resource value: 0x7f09010c
			public const int notify_content_progress_title = 2131296524;
			
			// aapt resource value: 0x7f09010d
			public const int notify_content_rentalitems = 2131296525;
			
			// aapt resource value: 0x7f09010e
			public const int openDrawer = 2131296526;
			
			// aapt resource value: 0x7f09010f
			public const int password_validation = 2131296527;
			
			// aapt resource value: 0x7f090110
			public const int passwordconfirmpassworddidnotmatch = 2131296528;
			
			// aapt resource value: 0x7f090111
			public const int passwordorconfirmpasswordtooshort = 2131296529;
			
			// aapt resource value: 0x7f090112
			public const int pressback = 2131296530;
			
			// aapt resource value: 0x7f090113
			public const int privacytoolbartitle = 2131296531;
			
			// aapt resource value: 0x7f090114
			public const int processingerror = 2131296532;
			
			// aapt resource value: 0x7f090115
			public const int raygun_apikey = 2131296533;
			
			// aapt resource value: 0x7f090116
			public const int register = 2131296534;
			
			// aapt resource value: 0x7f090117
			public const int rentaldates = 2131296535;
			
			// aapt resource value: 0x7f090118
			public const int rentalitemdetail = 2131296536;
			
			// aapt resource value: 0x7f090119
			public const int resenttext = 2131296537;
			
			// aapt resource value: 0x7f09011a
			public const int resetTokenFail = 2131296538;
			
			// aapt resource value: 0x7f09011b
			public const int restore = 2131296539;
			
			// aapt resource value: 0x7f09011c
			public const int savecontact = 2131296540;
			
			// aapt resource value: 0x7f09011d
			public const int selectimage = 2131296541;
			
			// aapt resource value: 0x7f09011e
			public const int send = 2131296542;
			
			// aapt resource value: 0x7f09011f
			public const int shareapp = 2131296543;
			
			// aapt resource value: 0x7f090120
			public const int signfail = 2131296544;
			
			// aapt resource value: 0x7f090121
			public const int title_activity_mobileverification = 2131296545;
			
			// aapt resource value: 0x7f090122
			public const int title_registeremail = 2131296546;
			
			// aapt resource value: 0x7f090123
			public const int unexpectederror = 2131296547;
			
			// aapt resource value: 0x7f090124
			public const int uploadfailed = 2131296548;
			
			// aapt resource value: 0x7f090125
			public const int userpassinvaild = 2131296549;
			
			// aapt resource value: 0x7f090126
			public const int waitingtext = 2131296550;
			
			// aapt resource value: 0x7f090127
			public const int yes = 2131296551;
			
			// aapt resource value: 0x7f090128
			public const int incorrectnotifydays = 2131296552;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f0c0148
			public const int DefaultAlertDialogStyle = 2131493192;
			
			// aapt resource value: 0x7f0c0149
			public const int MyAlertDialog = 2131493193;
			
			// aapt resource value: 0x7f0c014a
			public const int MyAlertDialogStyle = 2131493194;
			
			// aapt resource value: 0x7f0c014b
			public const int MyThemePickerDialog = 2131493195;
			
			// aapt resource value: 0x7f0c014c
			public const int QuamenixAlertDialog = 2131493196;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
	}
}
#pragma warning restore 1591
