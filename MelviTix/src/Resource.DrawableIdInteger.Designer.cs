#pragma warning disable 1591

namespace MelviTix {
	
	
	public partial class Resource {
		
		public class Drawable {
			
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			public const int abc_action_bar_item_background_material = 2130837505;
			
			public const int abc_btn_borderless_material = 2130837506;
			
			public const int abc_btn_check_material = 2130837507;
			
			public const int abc_btn_check_to_on_mtrl_000 = 2130837508;
			
			public const int abc_btn_check_to_on_mtrl_015 = 2130837509;
			
			public const int abc_btn_colored_material = 2130837510;
			
			public const int abc_btn_default_mtrl_shape = 2130837511;
			
			public const int abc_btn_radio_material = 2130837512;
			
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837513;
			
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837514;
			
			public const int abc_btn_rating_star_off_mtrl_alpha = 2130837515;
			
			public const int abc_btn_rating_star_on_mtrl_alpha = 2130837516;
			
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837517;
			
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837518;
			
			public const int abc_cab_background_internal_bg = 2130837519;
			
			public const int abc_cab_background_top_material = 2130837520;
			
			public const int abc_cab_background_top_mtrl_alpha = 2130837521;
			
			public const int abc_control_background_material = 2130837522;
			
			public const int abc_dialog_material_background_dark = 2130837523;
			
			public const int abc_dialog_material_background_light = 2130837524;
			
			public const int abc_edit_text_material = 2130837525;
			
			public const int abc_ic_ab_back_mtrl_am_alpha = 2130837526;
			
			public const int abc_ic_clear_mtrl_alpha = 2130837527;
			
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837528;
			
			public const int abc_ic_go_search_api_mtrl_alpha = 2130837529;
			
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837530;
			
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837531;
			
			public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837532;
			
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837533;
			
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837534;
			
			public const int abc_ic_menu_share_mtrl_alpha = 2130837535;
			
			public const int abc_ic_search_api_mtrl_alpha = 2130837536;
			
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837537;
			
			public const int abc_item_background_holo_dark = 2130837538;
			
			public const int abc_item_background_holo_light = 2130837539;
			
			public const int abc_list_divider_mtrl_alpha = 2130837540;
			
			public const int abc_list_focused_holo = 2130837541;
			
			public const int abc_list_longpressed_holo = 2130837542;
			
			public const int abc_list_pressed_holo_dark = 2130837543;
			
			public const int abc_list_pressed_holo_light = 2130837544;
			
			public const int abc_list_selector_background_transition_holo_dark = 2130837545;
			
			public const int abc_list_selector_background_transition_holo_light = 2130837546;
			
			public const int abc_list_selector_disabled_holo_dark = 2130837547;
			
			public const int abc_list_selector_disabled_holo_light = 2130837548;
			
			public const int abc_list_selector_holo_dark = 2130837549;
			
			public const int abc_list_selector_holo_light = 2130837550;
			
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837551;
			
			public const int abc_popup_background_mtrl_mult = 2130837552;
			
			public const int abc_ratingbar_full_material = 2130837553;
			
			public const int abc_scrubber_control_off_mtrl_alpha = 2130837554;
			
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2130837555;
			
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2130837556;
			
			public const int abc_scrubber_primary_mtrl_alpha = 2130837557;
			
			public const int abc_scrubber_track_mtrl_alpha = 2130837558;
			
			public const int abc_seekbar_thumb_material = 2130837559;
			
			public const int abc_seekbar_track_material = 2130837560;
			
			public const int abc_spinner_mtrl_am_alpha = 2130837561;
			
			public const int abc_spinner_textfield_background_material = 2130837562;
			
			public const int abc_switch_thumb_material = 2130837563;
			
			public const int abc_switch_track_mtrl_alpha = 2130837564;
			
			public const int abc_tab_indicator_material = 2130837565;
			
			public const int abc_tab_indicator_mtrl_alpha = 2130837566;
			
			public const int abc_text_cursor_material = 2130837567;
			
			public const int abc_textfield_activated_mtrl_alpha = 2130837568;
			
			public const int abc_textfield_default_mtrl_alpha = 2130837569;
			
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837570;
			
			public const int abc_textfield_search_default_mtrl_alpha = 2130837571;
			
			public const int abc_textfield_search_material = 2130837572;
			
			public const int activated_background = 2130837573;
			
			public const int btn_google_signin_light_disabled = 2130837574;
			
			public const int btn_google_signin_light_focus = 2130837575;
			
			public const int btn_google_signin_light_normal = 2130837576;
			
			public const int btn_google_signin_light_pressed = 2130837577;
			
			public const int button_location = 2130837578;
			
			public const int common_full_open_on_phone = 2130837579;
			
			public const int common_google_signin_btn_icon_dark = 2130837580;
			
			public const int common_google_signin_btn_icon_dark_disabled = 2130837581;
			
			public const int common_google_signin_btn_icon_dark_focused = 2130837582;
			
			public const int common_google_signin_btn_icon_dark_normal = 2130837583;
			
			public const int common_google_signin_btn_icon_dark_pressed = 2130837584;
			
			public const int common_google_signin_btn_icon_light = 2130837585;
			
			public const int common_google_signin_btn_icon_light_disabled = 2130837586;
			
			public const int common_google_signin_btn_icon_light_focused = 2130837587;
			
			public const int common_google_signin_btn_icon_light_normal = 2130837588;
			
			public const int common_google_signin_btn_icon_light_pressed = 2130837589;
			
			public const int common_google_signin_btn_text_dark = 2130837590;
			
			public const int common_google_signin_btn_text_dark_disabled = 2130837591;
			
			public const int common_google_signin_btn_text_dark_focused = 2130837592;
			
			public const int common_google_signin_btn_text_dark_normal = 2130837593;
			
			public const int common_google_signin_btn_text_dark_pressed = 2130837594;
			
			public const int common_google_signin_btn_text_light = 2130837595;
			
			public const int common_google_signin_btn_text_light_disabled = 2130837596;
			
			public const int common_google_signin_btn_text_light_focused = 2130837597;
			
			public const int common_google_signin_btn_text_light_normal = 2130837598;
			
			public const int common_google_signin_btn_text_light_pressed = 2130837599;
			
			public const int common_ic_googleplayservices = 2130837600;
			
			public const int common_plus_signin_btn_icon_dark = 2130837601;
			
			public const int common_plus_signin_btn_icon_dark_disabled = 2130837602;
			
			public const int common_plus_signin_btn_icon_dark_focused = 2130837603;
			
			public const int common_plus_signin_btn_icon_dark_normal = 2130837604;
			
			public const int common_plus_signin_btn_icon_dark_pressed = 2130837605;
			
			public const int common_plus_signin_btn_icon_light = 2130837606;
			
			public const int common_plus_signin_btn_icon_light_disabled = 2130837607;
			
			public const int common_plus_signin_btn_icon_light_focused = 2130837608;
			
			public const int common_plus_signin_btn_icon_light_normal = 2130837609;
			
			public const int common_plus_signin_btn_icon_light_pressed = 2130837610;
			
			public const int common_plus_signin_btn_text_dark = 2130837611;
			
			public const int common_plus_signin_btn_text_dark_disabled = 2130837612;
			
			public const int common_plus_signin_btn_text_dark_focused = 2130837613;
			
			public const int common_plus_signin_btn_text_dark_normal = 2130837614;
			
			public const int common_plus_signin_btn_text_dark_pressed = 2130837615;
			
			public const int common_plus_signin_btn_text_light = 2130837616;
			
			public const int common_plus_signin_btn_text_light_disabled = 2130837617;
			
			public const int common_plus_signin_btn_text_light_focused = 2130837618;
			
			public const int common_plus_signin_btn_text_light_normal = 2130837619;
			
			public const int common_plus_signin_btn_text_light_pressed = 2130837620;
			
			public const int design_fab_background = 2130837621;
			
			public const int design_snackbar_background = 2130837622;
			
			public const int fab_add = 2130837623;
			
			public const int hijri_date_picker_card = 2130837624;
			
			public const int hijri_date_picker_card_selected = 2130837625;
			
			public const int hijri_date_picker_oval = 2130837626;
			
			public const int ic_add_black_48dp = 2130837627;
			
			public const int ic_add_white_36dp = 2130837628;
			
			public const int ic_arrow_back_white_24dp = 2130837629;
			
			public const int ic_camera_alt_white_24dp = 2130837630;
			
			public const int ic_cancel_grey600_24dp = 2130837631;
			
			public const int ic_cancel_grey600_36dp = 2130837632;
			
			public const int ic_cancel_grey600_48dp = 2130837633;
			
			public const int ic_cloud_download_grey600_36dp = 2130837634;
			
			public const int ic_cloud_download_grey600_48dp = 2130837635;
			
			public const int ic_email_white_24dp = 2130837636;
			
			public const int ic_error_grey600_48dp = 2130837637;
			
			public const int ic_event_available_black_24dp = 2130837638;
			
			public const int ic_google_black_18dp = 2130837639;
			
			public const int ic_google_black_24dp = 2130837640;
			
			public const int ic_google_black_36dp = 2130837641;
			
			public const int ic_google_black_48dp = 2130837642;
			
			public const int ic_google_grey600_18dp = 2130837643;
			
			public const int ic_google_grey600_24dp = 2130837644;
			
			public const int ic_google_grey600_36dp = 2130837645;
			
			public const int ic_google_grey600_48dp = 2130837646;
			
			public const int ic_google_white_18dp = 2130837647;
			
			public const int ic_google_white_24dp = 2130837648;
			
			public const int ic_google_white_36dp = 2130837649;
			
			public const int ic_google_white_48dp = 2130837650;
			
			public const int ic_help_black_24dp = 2130837651;
			
			public const int ic_help_black_36dp = 2130837652;
			
			public const int ic_help_black_48dp = 2130837653;
			
			public const int ic_help_white_24dp = 2130837654;
			
			public const int ic_help_white_36dp = 2130837655;
			
			public const int ic_help_white_48dp = 2130837656;
			
			public const int ic_home_black_24dp = 2130837657;
			
			public const int ic_home_black_36dp = 2130837658;
			
			public const int ic_home_black_48dp = 2130837659;
			
			public const int ic_home_grey600_24dp = 2130837660;
			
			public const int ic_home_grey600_36dp = 2130837661;
			
			public const int ic_home_grey600_48dp = 2130837662;
			
			public const int ic_home_white_24dp = 2130837663;
			
			public const int ic_home_white_36dp = 2130837664;
			
			public const int ic_home_white_48dp = 2130837665;
			
			public const int ic_insert_photo_grey600_48dp = 2130837666;
			
			public const int ic_insert_photo_white_24dp = 2130837667;
			
			public const int ic_location_on_black_24dp = 2130837668;
			
			public const int ic_location_on_black_36dp = 2130837669;
			
			public const int ic_location_on_black_48dp = 2130837670;
			
			public const int ic_location_on_grey600_24dp = 2130837671;
			
			public const int ic_location_on_grey600_36dp = 2130837672;
			
			public const int ic_location_on_grey600_48dp = 2130837673;
			
			public const int ic_location_on_white_24dp = 2130837674;
			
			public const int ic_location_on_white_36dp = 2130837675;
			
			public const int ic_location_on_white_48dp = 2130837676;
			
			public const int ic_lock_white_24dp = 2130837677;
			
			public const int ic_mail_black_48dp = 2130837678;
			
			public const int ic_mail_blue_48dp = 2130837679;
			
			public const int ic_mail_grey600_48dp = 2130837680;
			
			public const int ic_mail_white_48dp = 2130837681;
			
			public const int ic_menu_white_24dp = 2130837682;
			
			public const int ic_person_add_black_24dp = 2130837683;
			
			public const int ic_person_add_black_36dp = 2130837684;
			
			public const int ic_person_add_black_48dp = 2130837685;
			
			public const int ic_person_add_grey600_24dp = 2130837686;
			
			public const int ic_person_add_grey600_36dp = 2130837687;
			
			public const int ic_person_add_grey600_48dp = 2130837688;
			
			public const int ic_person_add_white_24dp = 2130837689;
			
			public const int ic_person_add_white_36dp = 2130837690;
			
			public const int ic_person_add_white_48dp = 2130837691;
			
			public const int ic_person_black_24dp = 2130837692;
			
			public const int ic_person_black_36dp = 2130837693;
			
			public const int ic_person_black_48dp = 2130837694;
			
			public const int ic_person_white_24dp = 2130837695;
			
			public const int ic_person_white_36dp = 2130837696;
			
			public const int ic_person_white_48dp = 2130837697;
			
			public const int ic_phone_white_24dp = 2130837698;
			
			public const int ic_plusone_medium_off_client = 2130837699;
			
			public const int ic_plusone_small_off_client = 2130837700;
			
			public const int ic_plusone_standard_off_client = 2130837701;
			
			public const int ic_plusone_tall_off_client = 2130837702;
			
			public const int ic_sentiment_dissatisfied_black_48dp = 2130837703;
			
			public const int ic_sentiment_neutral_black_48dp = 2130837704;
			
			public const int ic_sentiment_satisfied_black_48dp = 2130837705;
			
			public const int ic_sentiment_very_dissatisfied_black_48dp = 2130837706;
			
			public const int ic_sentiment_very_satisfied_black_48dp = 2130837707;
			
			public const int ic_settings_applications_black_24dp = 2130837708;
			
			public const int ic_settings_applications_black_36dp = 2130837709;
			
			public const int ic_settings_applications_black_48dp = 2130837710;
			
			public const int ic_twitter_black_18dp = 2130837711;
			
			public const int ic_twitter_black_24dp = 2130837712;
			
			public const int ic_twitter_black_36dp = 2130837713;
			
			public const int ic_twitter_black_48dp = 2130837714;
			
			public const int ic_twitter_grey600_18dp = 2130837715;
			
			public const int ic_twitter_grey600_24dp = 2130837716;
			
			public const int ic_twitter_grey600_36dp = 2130837717;
			
			public const int ic_twitter_grey600_48dp = 2130837718;
			
			public const int ic_twitter_white_18dp = 2130837719;
			
			public const int ic_twitter_white_24dp = 2130837720;
			
			public const int ic_twitter_white_36dp = 2130837721;
			
			public const int ic_twitter_white_48dp = 2130837722;
			
			public const int ic_view_list_black_24dp = 2130837723;
			
			public const int ic_view_list_black_36dp = 2130837724;
			
			public const int ic_view_list_black_48dp = 2130837725;
			
			public const int ic_view_list_grey600_24dp = 2130837726;
			
			public const int ic_view_list_grey600_36dp = 2130837727;
			
			public const int ic_view_list_grey600_48dp = 2130837728;
			
			public const int ic_view_list_white_24dp = 2130837729;
			
			public const int ic_view_list_white_36dp = 2130837730;
			
			public const int ic_view_list_white_48dp = 2130837731;
			
			public const int ic_warning_black_24dp = 2130837732;
			
			public const int ic_warning_black_36dp = 2130837733;
			
			public const int ic_warning_black_48dp = 2130837734;
			
			public const int logo = 2130837735;
			
			public const int material_button = 2130837736;
			
			public const int met_ic_clear = 2130837737;
			
			public const int notification_template_icon_bg = 2130837747;
			
			public const int places_ic_clear = 2130837738;
			
			public const int places_ic_search = 2130837739;
			
			public const int powered_by_google_dark = 2130837740;
			
			public const int powered_by_google_light = 2130837741;
			
			public const int profile = 2130837742;
			
			public const int profileuser = 2130837743;
			
			public const int splash1 = 2130837744;
			
			public const int splash2 = 2130837745;
			
			public const int splash3 = 2130837746;
			
			public const int ImageLoading = 2130837748;
			
			public const int default_avatar = 2130837749;
			
			public const int foremost_back_arrow = 2130837750;
			
			public const int ic_action_back = 2130837751;
			
			public const int ic_back_arrow_toolbar = 2130837752;
			
			public const int ic_error = 2130837753;
			
			public const int ic_menu_bold = 2130837754;
			
			public const int icon = 2130837755;
			
			public const int menu = 2130837756;
			
			public const int nav_icon = 2130837757;
			
			public const int wallpaper1 = 2130837758;
			
			public const int wallpaper2 = 2130837759;
			
			public const int wallpaper3 = 2130837760;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			public const int about_layout = 2131427576;
			
			public const int action0 = 2131427589;
			
			public const int action_bar = 2131427435;
			
			public const int action_bar_activity_content = 2131427329;
			
			public const int action_bar_container = 2131427434;
			
			public const int action_bar_root = 2131427430;
			
			public const int action_bar_spinner = 2131427330;
			
			public const int action_bar_subtitle = 2131427404;
			
			public const int action_bar_title = 2131427403;
			
			public const int action_context_bar = 2131427436;
			
			public const int action_divider = 2131427593;
			
			public const int action_forgot = 2131427617;
			
			public const int action_menu_divider = 2131427331;
			
			public const int action_menu_presenter = 2131427332;
			
			public const int action_mode_bar = 2131427432;
			
			public const int action_mode_bar_stub = 2131427431;
			
			public const int action_mode_close_button = 2131427405;
			
			public const int activity_chooser_view_content = 2131427406;
			
			public const int adjust_height = 2131427345;
			
			public const int adjust_width = 2131427346;
			
			public const int alertTitle = 2131427418;
			
			public const int always = 2131427369;
			
			public const int appbar = 2131427454;
			
			public const int area = 2131427510;
			
			public const int areaedit = 2131427461;
			
			public const int auto = 2131427350;
			
			public const int avatar = 2131427474;
			
			public const int avatar_progress = 2131427503;
			
			public const int beginning = 2131427366;
			
			public const int bgimage = 2131427519;
			
			public const int blur = 2131427569;
			
			public const int bottom = 2131427382;
			
			public const int buttonPanel = 2131427413;
			
			public const int calendarTableLayout = 2131427548;
			
			public const int cancel_action = 2131427590;
			
			public const int cancelbtn = 2131427500;
			
			public const int cardview = 2131427472;
			
			public const int center = 2131427383;
			
			public const int center_horizontal = 2131427384;
			
			public const int center_vertical = 2131427385;
			
			public const int checkbox = 2131427427;
			
			public const int chronometer = 2131427596;
			
			public const int cityedit = 2131427505;
			
			public const int cityspinner = 2131427584;
			
			public const int clip_horizontal = 2131427391;
			
			public const int clip_vertical = 2131427392;
			
			public const int closeButton = 2131427549;
			
			public const int collapseActionView = 2131427370;
			
			public const int collapsing_toolbar = 2131427582;
			
			public const int confirmpasswordedit = 2131427489;
			
			public const int contact = 2131427535;
			
			public const int contactname = 2131427529;
			
			public const int contentPanel = 2131427419;
			
			public const int continueBtn = 2131427501;
			
			public const int countdown = 2131427494;
			
			public const int countryedit = 2131427504;
			
			public const int countryspinner = 2131427583;
			
			public const int coverimage = 2131427473;
			
			public const int createdby = 2131427475;
			
			public const int custom = 2131427425;
			
			public const int customPanel = 2131427424;
			
			public const int dark = 2131427351;
			
			public const int dashBoadLinerLayout = 2131427543;
			
			public const int dayTextView = 2131427544;
			
			public const int decor_content_parent = 2131427433;
			
			public const int default_activity_button = 2131427409;
			
			public const int deletebtn = 2131427459;
			
			public const int design_menu_item_action_area = 2131427542;
			
			public const int design_menu_item_action_area_stub = 2131427541;
			
			public const int design_menu_item_text = 2131427540;
			
			public const int design_navigation_view = 2131427539;
			
			public const int disableHome = 2131427355;
			
			public const int divider = 2131427530;
			
			public const int doneButton = 2131427550;
			
			public const int dot1 = 2131427566;
			
			public const int dot2 = 2131427567;
			
			public const int dot3 = 2131427568;
			
			public const int dots = 2131427493;
			
			public const int down = 2131427402;
			
			public const int drawer_layout = 2131427469;
			
			public const int edit_query = 2131427437;
			
			public const int editbtn = 2131427518;
			
			public const int emailedit = 2131427497;
			
			public const int end = 2131427367;
			
			public const int end_padder = 2131427601;
			
			public const int endbtn = 2131427467;
			
			public const int enddate = 2131427516;
			
			public const int endedit = 2131427466;
			
			public const int enterAlways = 2131427375;
			
			public const int enterAlwaysCollapsed = 2131427376;
			
			public const int existinguserbtn = 2131427525;
			
			public const int exitUntilCollapsed = 2131427377;
			
			public const int expand_activities_button = 2131427407;
			
			public const int expanded_menu = 2131427426;
			
			public const int fab_label = 2131427339;
			
			public const int fabmenu = 2131427506;
			
			public const int fadelayout = 2131427520;
			
			public const int feedback_layout = 2131427575;
			
			public const int feedbackedit = 2131427478;
			
			public const int fill = 2131427393;
			
			public const int fill_horizontal = 2131427394;
			
			public const int fill_vertical = 2131427386;
			
			public const int @fixed = 2131427396;
			
			public const int forgotpassword = 2131427523;
			
			public const int forgotpasswordimage = 2131427485;
			
			public const int freelancer = 2131427476;
			
			public const int gender = 2131427514;
			
			public const int genderspinner = 2131427457;
			
			public const int googleBtn = 2131427528;
			
			public const int happyicon = 2131427571;
			
			public const int header = 2131427511;
			
			public const int highlight = 2131427400;
			
			public const int hijriswitch = 2131427585;
			
			public const int home = 2131427333;
			
			public const int homeAsUp = 2131427356;
			
			public const int hybrid = 2131427340;
			
			public const int icon = 2131427411;
			
			public const int icon_only = 2131427347;
			
			public const int ifRoom = 2131427371;
			
			public const int image = 2131427408;
			
			public const int info = 2131427600;
			
			public const int invisible = 2131427398;
			
			public const int item_touch_helper_previous_elevation = 2131427328;
			
			public const int left = 2131427387;
			
			public const int licensedescription = 2131427532;
			
			public const int licensename = 2131427531;
			
			public const int licenserecyclerview = 2131427495;
			
			public const int licenses_layout = 2131427578;
			
			public const int licenseurl = 2131427533;
			
			public const int light = 2131427352;
			
			public const int line1 = 2131427594;
			
			public const int line3 = 2131427598;
			
			public const int linearLayout = 2131427564;
			
			public const int linearLayout2 = 2131427547;
			
			public const int linkedin = 2131427477;
			
			public const int listMode = 2131427353;
			
			public const int list_item = 2131427410;
			
			public const int location_button = 2131427462;
			
			public const int logo = 2131427451;
			
			public const int m10TextView = 2131427560;
			
			public const int m11TextView = 2131427561;
			
			public const int m12TextView = 2131427562;
			
			public const int m1TextView = 2131427551;
			
			public const int m2TextView = 2131427552;
			
			public const int m3TextView = 2131427553;
			
			public const int m4TextView = 2131427554;
			
			public const int m5TextView = 2131427555;
			
			public const int m6TextView = 2131427556;
			
			public const int m7TextView = 2131427557;
			
			public const int m8TextView = 2131427558;
			
			public const int m9TextView = 2131427559;
			
			public const int main_content = 2131427453;
			
			public const int main_ui_container = 2131427521;
			
			public const int mainlayout = 2131427484;
			
			public const int marquee = 2131427401;
			
			public const int media_actions = 2131427592;
			
			public const int menu_bottom = 2131427614;
			
			public const int menu_top = 2131427610;
			
			public const int middle = 2131427368;
			
			public const int mini = 2131427395;
			
			public const int mobile = 2131427513;
			
			public const int mobileedit = 2131427456;
			
			public const int monthTextView = 2131427545;
			
			public const int multiply = 2131427361;
			
			public const int name = 2131427512;
			
			public const int nameedit = 2131427455;
			
			public const int nav_contacts = 2131427612;
			
			public const int nav_help = 2131427615;
			
			public const int nav_items = 2131427611;
			
			public const int nav_logout = 2131427616;
			
			public const int nav_settings = 2131427613;
			
			public const int nav_view = 2131427470;
			
			public const int navavatar = 2131427587;
			
			public const int navcover = 2131427586;
			
			public const int navigation_header_container = 2131427538;
			
			public const int navusername = 2131427588;
			
			public const int never = 2131427372;
			
			public const int newuserbtn = 2131427526;
			
			public const int nextbtn = 2131427463;
			
			public const int noblockedfriendstext = 2131427572;
			
			public const int nocontactslayout = 2131427570;
			
			public const int none = 2131427341;
			
			public const int norentalitemlayout = 2131427579;
			
			public const int norentalitemtext = 2131427581;
			
			public const int normal = 2131427342;
			
			public const int notifydays = 2131427517;
			
			public const int notifyedit = 2131427468;
			
			public const int numberPicker = 2131427563;
			
			public const int okBT = 2131427565;
			
			public const int outerlayout = 2131427471;
			
			public const int parallax = 2131427380;
			
			public const int parentPanel = 2131427415;
			
			public const int parentlayout = 2131427480;
			
			public const int passwordEditText = 2131427522;
			
			public const int passwordedit = 2131427488;
			
			public const int pin = 2131427381;
			
			public const int place_autocomplete_clear_button = 2131427604;
			
			public const int place_autocomplete_powered_by_google = 2131427606;
			
			public const int place_autocomplete_prediction_primary_text = 2131427608;
			
			public const int place_autocomplete_prediction_secondary_text = 2131427609;
			
			public const int place_autocomplete_progress = 2131427607;
			
			public const int place_autocomplete_search_button = 2131427602;
			
			public const int place_autocomplete_search_input = 2131427603;
			
			public const int place_autocomplete_separator = 2131427605;
			
			public const int privacy_layout = 2131427577;
			
			public const int profileavatar = 2131427502;
			
			public const int progress_circular = 2131427334;
			
			public const int progress_horizontal = 2131427335;
			
			public const int progressbar = 2131427482;
			
			public const int progresslayout = 2131427481;
			
			public const int progresstext = 2131427483;
			
			public const int radio = 2131427429;
			
			public const int recyclerview = 2131427574;
			
			public const int recyclerviewheader = 2131427573;
			
			public const int register_avatarcamera = 2131427508;
			
			public const int register_avatarmedia = 2131427507;
			
			public const int rentalicon = 2131427580;
			
			public const int rentaltype = 2131427509;
			
			public const int rentaltypespinner = 2131427460;
			
			public const int resetbtn = 2131427490;
			
			public const int resetpasswordbtn = 2131427491;
			
			public const int right = 2131427388;
			
			public const int satellite = 2131427343;
			
			public const int savebtn = 2131427458;
			
			public const int savedataswitch = 2131427524;
			
			public const int screen = 2131427362;
			
			public const int scroll = 2131427378;
			
			public const int scrollIndicatorDown = 2131427423;
			
			public const int scrollIndicatorUp = 2131427420;
			
			public const int scrollView = 2131427421;
			
			public const int scrollable = 2131427397;
			
			public const int search_badge = 2131427439;
			
			public const int search_bar = 2131427438;
			
			public const int search_button = 2131427440;
			
			public const int search_close_btn = 2131427445;
			
			public const int search_edit_frame = 2131427441;
			
			public const int search_go_btn = 2131427447;
			
			public const int search_mag_icon = 2131427442;
			
			public const int search_plate = 2131427443;
			
			public const int search_src_text = 2131427444;
			
			public const int search_voice_btn = 2131427448;
			
			public const int select_dialog_listview = 2131427449;
			
			public const int shortcut = 2131427428;
			
			public const int showCustom = 2131427357;
			
			public const int showHome = 2131427358;
			
			public const int showTitle = 2131427359;
			
			public const int snackbar_action = 2131427537;
			
			public const int snackbar_text = 2131427536;
			
			public const int snap = 2131427379;
			
			public const int spacer = 2131427414;
			
			public const int split_action_bar = 2131427336;
			
			public const int src_atop = 2131427363;
			
			public const int src_in = 2131427364;
			
			public const int src_over = 2131427365;
			
			public const int standard = 2131427348;
			
			public const int start = 2131427389;
			
			public const int startbtn = 2131427465;
			
			public const int startdate = 2131427515;
			
			public const int startedit = 2131427464;
			
			public const int status_bar_latest_event_content = 2131427591;
			
			public const int submit_area = 2131427446;
			
			public const int submitbtn = 2131427479;
			
			public const int tabMode = 2131427354;
			
			public const int terrain = 2131427344;
			
			public const int text = 2131427599;
			
			public const int text2 = 2131427597;
			
			public const int textSpacerNoButtons = 2131427422;
			
			public const int time = 2131427595;
			
			public const int title = 2131427412;
			
			public const int title_template = 2131427417;
			
			public const int titletext = 2131427486;
			
			public const int toolbar = 2131427450;
			
			public const int top = 2131427390;
			
			public const int topPanel = 2131427416;
			
			public const int twitterBtn = 2131427527;
			
			public const int up = 2131427337;
			
			public const int useLogo = 2131427360;
			
			public const int usernameedit = 2131427487;
			
			public const int verifyBtn = 2131427499;
			
			public const int verifyedit = 2131427498;
			
			public const int version = 2131427452;
			
			public const int view_offset_helper = 2131427338;
			
			public const int visible = 2131427399;
			
			public const int waiting = 2131427492;
			
			public const int webview = 2131427496;
			
			public const int wide = 2131427349;
			
			public const int withText = 2131427373;
			
			public const int wrap_content = 2131427374;
			
			public const int wrapper = 2131427534;
			
			public const int yearTextView = 2131427546;
			
			public const int FadeLayout = 2131427618;
			
			public const int ForgotPassword = 2131427619;
			
			public const int GoogleButton = 2131427620;
			
			public const int JoinButton = 2131427621;
			
			public const int LoginButton = 2131427622;
			
			public const int OverlapImage = 2131427623;
			
			public const int PasswordText = 2131427624;
			
			public const int ProgressLayout = 2131427625;
			
			public const int SaveDataSwitch = 2131427626;
			
			public const int TwitterButton = 2131427627;
			
			public const int UsernameText = 2131427628;
			
			public const int WelcomeLayout = 2131427629;
			
			public const int addrentalitem_editarea = 2131427630;
			
			public const int addrentalitem_locationbutton = 2131427631;
			
			public const int addrentalitem_nextbtn = 2131427632;
			
			public const int addrentalitem_spinnerrentaltype = 2131427633;
			
			public const int appVer = 2131427634;
			
			public const int avatarImageView = 2131427635;
			
			public const int avatarProgress = 2131427636;
			
			public const int cityEdit = 2131427637;
			
			public const int cityedittext = 2131427638;
			
			public const int code_back = 2131427639;
			
			public const int contactGender = 2131427640;
			
			public const int contactMobile = 2131427641;
			
			public const int contactName = 2131427642;
			
			public const int contactrecycler = 2131427643;
			
			public const int countryEdit = 2131427644;
			
			public const int countryedittext = 2131427645;
			
			public const int drawerlayout = 2131427646;
			
			public const int editconfrimpassword = 2131427647;
			
			public const int editpassword = 2131427648;
			
			public const int fab_menu = 2131427649;
			
			public const int famInvite = 2131427650;
			
			public const int feedbackdata = 2131427651;
			
			public const int fifth_item = 2131427652;
			
			public const int first_item = 2131427653;
			
			public const int fourth_item = 2131427654;
			
			public const int hijri_switch = 2131427655;
			
			public const int imageView_left = 2131427657;
			
			public const int licenseDescription = 2131427658;
			
			public const int licenseName = 2131427659;
			
			public const int licenseUrl = 2131427660;
			
			public const int loading_layout = 2131427661;
			
			public const int locationbutton = 2131427662;
			
			public const int mainLayout = 2131427663;
			
			public const int main_drawer_item_1 = 2131427664;
			
			public const int main_drawer_item_2 = 2131427665;
			
			public const int main_drawer_item_3 = 2131427666;
			
			public const int main_drawer_item_4 = 2131427667;
			
			public const int main_drawer_item_logout = 2131427668;
			
			public const int maincontent = 2131427669;
			
			public const int melviTixedit = 2131427670;
			
			public const int melviTiximg = 2131427671;
			
			public const int melviTixtext = 2131427672;
			
			public const int myCoordinatorLayout = 2131427673;
			
			public const int myavatar = 2131427674;
			
			public const int mynickname = 2131427675;
			
			public const int nav_home = 2131427676;
			
			public const int nav_view_image = 2131427677;
			
			public const int nav_view_logo = 2131427678;
			
			public const int nav_view_title = 2131427679;
			
			public const int navheader_nickname = 2131427680;
			
			public const int no_contacts_layout = 2131427681;
			
			public const int norentalitemheaderview = 2131427682;
			
			public const int notify = 2131427683;
			
			public const int outerLayout = 2131427684;
			
			public const int parentLayout = 2131427685;
			
			public const int parentLayoutt = 2131427686;
			
			public const int progressLayoutt = 2131427687;
			
			public const int progress_layout = 2131427688;
			
			public const int recycler_header = 2131427689;
			
			public const int recycler_view_license = 2131427690;
			
			public const int recyclerview_header = 2131427691;
			
			public const int register_avatar_camera = 2131427692;
			
			public const int register_avatar_media = 2131427693;
			
			public const int register_parent_layout = 2131427694;
			
			public const int rentalItemContact = 2131427695;
			
			public const int rentalItemEndDate = 2131427696;
			
			public const int rentalItemLocationType = 2131427697;
			
			public const int rentalitemdetail_deletebtn = 2131427698;
			
			public const int rentalitemdetail_detail_enddate = 2131427699;
			
			public const int rentalitemdetail_detail_fullname = 2131427700;
			
			public const int rentalitemdetail_detail_gender = 2131427701;
			
			public const int rentalitemdetail_detail_location = 2131427702;
			
			public const int rentalitemdetail_detail_mobile = 2131427703;
			
			public const int rentalitemdetail_detail_notifydays = 2131427704;
			
			public const int rentalitemdetail_detail_rentaltype = 2131427705;
			
			public const int rentalitemdetail_detail_startdate = 2131427706;
			
			public const int rentalitemdetail_editbtn = 2131427707;
			
			public const int rentalitemrecyclerView = 2131427708;
			
			public const int save_settings_btn = 2131427709;
			
			public const int second_item = 2131427710;
			
			public const int settings_avatar_progress = 2131427711;
			
			public const int settings_blur = 2131427712;
			
			public const int splashlogo = 2131427713;
			
			public const int third_item = 2131427714;
			
			public const int toolbar_actionbar = 2131427715;
			
			public const int toolbar_title = 2131427716;
			
			public const int toolbartitle_textview = 2131427717;
			
			public const int verifybtn = 2131427718;
			
			public const int waiting_layout = 2131427719;
			
			public const int webView = 2131427720;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public const int abc_config_activityDefaultDur = 2131361794;
			
			public const int abc_config_activityShortDur = 2131361795;
			
			public const int abc_max_action_buttons = 2131361793;
			
			public const int cancel_button_image_alpha = 2131361796;
			
			public const int design_snackbar_text_max_lines = 2131361798;
			
			public const int google_play_services_version = 2131361792;
			
			public const int status_bar_notification_info_maxnum = 2131361797;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
	}
}
