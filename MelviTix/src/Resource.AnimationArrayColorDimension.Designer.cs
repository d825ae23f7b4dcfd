#pragma warning disable 1591

namespace MelviTix {
	public partial class Resource {
		public class Animation {
			// aapt resource value: 0x7f05000f
			public const int flip_horizontal_in = 2131034127;
			
			// aapt resource value: 0x7f050010
			public const int hide_to_bottom = 2131034128;
			
			// aapt resource value: 0x7f050011
			public const int nav_fam_ccw = 2131034129;
			
			// aapt resource value: 0x7f050012
			public const int nav_fam_cw = 2131034130;
			
			// aapt resource value: 0x7f050013
			public const int shake = 2131034131;
			
			// aapt resource value: 0x7f050014
			public const int show_from_bottom = 2131034132;
			
			// aapt resource value: 0x7f050015
			public const int slide_out_right = 2131034133;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Array {
			// aapt resource value: 0x7f0e0001
			public const int gender_array = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public const int rentaltypearray = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int uploadimage = 2131623939;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public class Color {
			// aapt resource value: 0x7f050185
			public const int abc_background_cache_hint_selector_material_dark = 2131165573;
			
			// aapt resource value: 0x7f050186
			public const int abc_background_cache_hint_selector_material_light = 2131165574;
			
			// aapt resource value: 0x7f050187
			public const int abc_color_highlight_material = 2131165575;
			
			// aapt resource value: 0x7f05001b
			public const int abc_input_method_navigation_guard = 2131165211;
			
			// aapt resource value: 0x7f050188
			public const int abc_primary_text_disable_only_material_dark = 2131165576;
			
			// aapt resource value: 0x7f050189
			public const int abc_primary_text_disable_only_material_light = 2131165577;
			
			// aapt resource value: 0x7f05018a
			public const int abc_primary_text_material_dark = 2131165578;
			
			// aapt resource value: 0x7f05018b
			public const int abc_primary_text_material_light = 2131165579;
			
			// aapt resource value: 0x7f05018c
			public const int abc_search_url_text = 2131165580;
			
			// aapt resource value: 0x7f05001c
			public const int abc_search_url_text_normal = 2131165212;
			
			// aapt resource value: 0x7f05001d
			public const int abc_search_url_text_pressed = 2131165213;
			
			// aapt resource value: 0x7f05001e
			public const int abc_search_url_text_selected = 2131165214;
			
			// aapt resource value: 0x7f05018d
			public const int abc_secondary_text_material_dark = 2131165581;
			
			// aapt resource value: 0x7f05018e
			public const int abc_secondary_text_material_light = 2131165582;
			
			// aapt resource value: 0x7f05016a
			public const int accent = 2131165546;
			
			// aapt resource value: 0x7f05016b
			public const int accent_dark = 2131165547;
			
			// aapt resource value: 0x7f05001f
			public const int accent_material_dark = 2131165215;
			
			// aapt resource value: 0x7f050020
			public const int accent_material_light = 2131165216;
			
			// aapt resource value: 0x7f050173
			public const int activated_color = 2131165555;
			
			// aapt resource value: 0x7f050184
			public const int active_notification = 2131165572;
			
			// aapt resource value: 0x7f050176
			public const int alizarin = 2131165558;
			
			// aapt resource value: 0x7f050021
			public const int background_floating_material_dark = 2131165217;
			
			// aapt resource value: 0x7f050022
			public const int background_floating_material_light = 2131165218;
			
			// aapt resource value: 0x7f050023
			public const int background_material_dark = 2131165219;
			
			// aapt resource value: 0x7f050024
			public const int background_material_light = 2131165220;
			
			// aapt resource value: 0x7f050166
			public const int background_window = 2131165542;
			
			// aapt resource value: 0x7f050175
			public const int banana = 2131165557;
			
			// aapt resource value: 0x7f050161
			public const int black = 2131165537;
			
			// aapt resource value: 0x7f05017a
			public const int blue = 2131165562;
			
			// aapt resource value: 0x7f050181
			public const int bluegrey = 2131165569;
			
			// aapt resource value: 0x7f050025
			public const int bright_foreground_disabled_material_dark = 2131165221;
			
			// aapt resource value: 0x7f050026
			public const int bright_foreground_disabled_material_light = 2131165222;
			
			// aapt resource value: 0x7f050027
			public const int bright_foreground_inverse_material_dark = 2131165223;
			
			// aapt resource value: 0x7f050028
			public const int bright_foreground_inverse_material_light = 2131165224;
			
			// aapt resource value: 0x7f050029
			public const int bright_foreground_material_dark = 2131165225;
			
			// aapt resource value: 0x7f05002a
			public const int bright_foreground_material_light = 2131165226;
			
			// aapt resource value: 0x7f05002b
			public const int button_material_dark = 2131165227;
			
			// aapt resource value: 0x7f05002c
			public const int button_material_light = 2131165228;
			
			// aapt resource value: 0x7f050017
			public const int cardview_dark_background = 2131165207;
			
			// aapt resource value: 0x7f050018
			public const int cardview_light_background = 2131165208;
			
			// aapt resource value: 0x7f050019
			public const int cardview_shadow_end_color = 2131165209;
			
			// aapt resource value: 0x7f05001a
			public const int cardview_shadow_start_color = 2131165210;
			
			// aapt resource value: 0x7f050165
			public const int chat_background = 2131165541;
			
			// aapt resource value: 0x7f05000e
			public const int common_action_bar_splitter = 2131165198;
			
			// aapt resource value: 0x7f05018f
			public const int common_google_signin_btn_text_dark = 2131165583;
			
			// aapt resource value: 0x7f05000f
			public const int common_google_signin_btn_text_dark_default = 2131165199;
			
			// aapt resource value: 0x7f050011
			public const int common_google_signin_btn_text_dark_disabled = 2131165201;
			
			// aapt resource value: 0x7f050012
			public const int common_google_signin_btn_text_dark_focused = 2131165202;
			
			// aapt resource value: 0x7f050010
			public const int common_google_signin_btn_text_dark_pressed = 2131165200;
			
			// aapt resource value: 0x7f050190
			public const int common_google_signin_btn_text_light = 2131165584;
			
			// aapt resource value: 0x7f050013
			public const int common_google_signin_btn_text_light_default = 2131165203;
			
			// aapt resource value: 0x7f050015
			public const int common_google_signin_btn_text_light_disabled = 2131165205;
			
			// aapt resource value: 0x7f050016
			public const int common_google_signin_btn_text_light_focused = 2131165206;
			
			// aapt resource value: 0x7f050014
			public const int common_google_signin_btn_text_light_pressed = 2131165204;
			
			// aapt resource value: 0x7f050191
			public const int common_plus_signin_btn_text_dark = 2131165585;
			
			// aapt resource value: 0x7f050006
			public const int common_plus_signin_btn_text_dark_default = 2131165190;
			
			// aapt resource value: 0x7f050008
			public const int common_plus_signin_btn_text_dark_disabled = 2131165192;
			
			// aapt resource value: 0x7f050009
			public const int common_plus_signin_btn_text_dark_focused = 2131165193;
			
			// aapt resource value: 0x7f050007
			public const int common_plus_signin_btn_text_dark_pressed = 2131165191;
			
			// aapt resource value: 0x7f050192
			public const int common_plus_signin_btn_text_light = 2131165586;
			
			// aapt resource value: 0x7f05000a
			public const int common_plus_signin_btn_text_light_default = 2131165194;
			
			// aapt resource value: 0x7f05000c
			public const int common_plus_signin_btn_text_light_disabled = 2131165196;
			
			// aapt resource value: 0x7f05000d
			public const int common_plus_signin_btn_text_light_focused = 2131165197;
			
			// aapt resource value: 0x7f05000b
			public const int common_plus_signin_btn_text_light_pressed = 2131165195;
			
			// aapt resource value: 0x7f050055
			public const int design_fab_shadow_end_color = 2131165269;
			
			// aapt resource value: 0x7f050056
			public const int design_fab_shadow_mid_color = 2131165270;
			
			// aapt resource value: 0x7f050057
			public const int design_fab_shadow_start_color = 2131165271;
			
			// aapt resource value: 0x7f050058
			public const int design_fab_stroke_end_inner_color = 2131165272;
			
			// aapt resource value: 0x7f050059
			public const int design_fab_stroke_end_outer_color = 2131165273;
			
			// aapt resource value: 0x7f05005a
			public const int design_fab_stroke_top_inner_color = 2131165274;
			
			// aapt resource value: 0x7f05005b
			public const int design_fab_stroke_top_outer_color = 2131165275;
			
			// aapt resource value: 0x7f05005c
			public const int design_snackbar_background_color = 2131165276;
			
			// aapt resource value: 0x7f05005d
			public const int design_textinput_error_color = 2131165277;
			
			// aapt resource value: 0x7f05002d
			public const int dim_foreground_disabled_material_dark = 2131165229;
			
			// aapt resource value: 0x7f05002e
			public const int dim_foreground_disabled_material_light = 2131165230;
			
			// aapt resource value: 0x7f05002f
			public const int dim_foreground_material_dark = 2131165231;
			
			// aapt resource value: 0x7f050030
			public const int dim_foreground_material_light = 2131165232;
			
			// aapt resource value: 0x7f05016f
			public const int divider = 2131165551;
			
			// aapt resource value: 0x7f050177
			public const int fbblue = 2131165559;
			
			// aapt resource value: 0x7f050179
			public const int fbbluedark = 2131165561;
			
			// aapt resource value: 0x7f050178
			public const int fbbluelight = 2131165560;
			
			// aapt resource value: 0x7f050031
			public const int foreground_material_dark = 2131165233;
			
			// aapt resource value: 0x7f050032
			public const int foreground_material_light = 2131165234;
			
			// aapt resource value: 0x7f050183
			public const int google = 2131165571;
			
			// aapt resource value: 0x7f05017c
			public const int green = 2131165564;
			
			// aapt resource value: 0x7f050174
			public const int greenDark = 2131165556;
			
			// aapt resource value: 0x7f050162
			public const int grey = 2131165538;
			
			// aapt resource value: 0x7f050033
			public const int highlighted_text_material_dark = 2131165235;
			
			// aapt resource value: 0x7f050034
			public const int highlighted_text_material_light = 2131165236;
			
			// aapt resource value: 0x7f05005e
			public const int hijri_date_picker_accent_color = 2131165278;
			
			// aapt resource value: 0x7f050035
			public const int hint_foreground_material_dark = 2131165237;
			
			// aapt resource value: 0x7f050036
			public const int hint_foreground_material_light = 2131165238;
			
			// aapt resource value: 0x7f05016e
			public const int icons = 2131165550;
			
			// aapt resource value: 0x7f05017f
			public const int indigo = 2131165567;
			
			// aapt resource value: 0x7f050037
			public const int material_blue_grey_800 = 2131165239;
			
			// aapt resource value: 0x7f050038
			public const int material_blue_grey_900 = 2131165240;
			
			// aapt resource value: 0x7f050039
			public const int material_blue_grey_950 = 2131165241;
			
			// aapt resource value: 0x7f05003a
			public const int material_deep_teal_200 = 2131165242;
			
			// aapt resource value: 0x7f05003b
			public const int material_deep_teal_500 = 2131165243;
			
			// aapt resource value: 0x7f05003c
			public const int material_grey_100 = 2131165244;
			
			// aapt resource value: 0x7f05003d
			public const int material_grey_300 = 2131165245;
			
			// aapt resource value: 0x7f05003e
			public const int material_grey_50 = 2131165246;
			
			// aapt resource value: 0x7f05003f
			public const int material_grey_600 = 2131165247;
			
			// aapt resource value: 0x7f050040
			public const int material_grey_800 = 2131165248;
			
			// aapt resource value: 0x7f050041
			public const int material_grey_850 = 2131165249;
			
			// aapt resource value: 0x7f050042
			public const int material_grey_900 = 2131165250;
			
			// aapt resource value: 0x7f050116
			public const int md_amber_100 = 2131165462;
			
			// aapt resource value: 0x7f050117
			public const int md_amber_200 = 2131165463;
			
			// aapt resource value: 0x7f050118
			public const int md_amber_300 = 2131165464;
			
			// aapt resource value: 0x7f050119
			public const int md_amber_400 = 2131165465;
			
			// aapt resource value: 0x7f050115
			public const int md_amber_50 = 2131165461;
			
			// aapt resource value: 0x7f05011a
			public const int md_amber_500 = 2131165466;
			
			// aapt resource value: 0x7f05011b
			public const int md_amber_600 = 2131165467;
			
			// aapt resource value: 0x7f05011c
			public const int md_amber_700 = 2131165468;
			
			// aapt resource value: 0x7f05011d
			public const int md_amber_800 = 2131165469;
			
			// aapt resource value: 0x7f05011e
			public const int md_amber_900 = 2131165470;
			
			// aapt resource value: 0x7f05011f
			public const int md_amber_A100 = 2131165471;
			
			// aapt resource value: 0x7f050120
			public const int md_amber_A200 = 2131165472;
			
			// aapt resource value: 0x7f050121
			public const int md_amber_A400 = 2131165473;
			
			// aapt resource value: 0x7f050122
			public const int md_amber_A700 = 2131165474;
			
			// aapt resource value: 0x7f050153
			public const int md_black_1000 = 2131165523;
			
			// aapt resource value: 0x7f0500a6
			public const int md_blue_100 = 2131165350;
			
			// aapt resource value: 0x7f0500a7
			public const int md_blue_200 = 2131165351;
			
			// aapt resource value: 0x7f0500a8
			public const int md_blue_300 = 2131165352;
			
			// aapt resource value: 0x7f0500a9
			public const int md_blue_400 = 2131165353;
			
			// aapt resource value: 0x7f0500a5
			public const int md_blue_50 = 2131165349;
			
			// aapt resource value: 0x7f0500aa
			public const int md_blue_500 = 2131165354;
			
			// aapt resource value: 0x7f0500ab
			public const int md_blue_600 = 2131165355;
			
			// aapt resource value: 0x7f0500ac
			public const int md_blue_700 = 2131165356;
			
			// aapt resource value: 0x7f0500ad
			public const int md_blue_800 = 2131165357;
			
			// aapt resource value: 0x7f0500ae
			public const int md_blue_900 = 2131165358;
			
			// aapt resource value: 0x7f0500af
			public const int md_blue_A100 = 2131165359;
			
			// aapt resource value: 0x7f0500b0
			public const int md_blue_A200 = 2131165360;
			
			// aapt resource value: 0x7f0500b1
			public const int md_blue_A400 = 2131165361;
			
			// aapt resource value: 0x7f0500b2
			public const int md_blue_A700 = 2131165362;
			
			// aapt resource value: 0x7f050156
			public const int md_blue_grey_100 = 2131165526;
			
			// aapt resource value: 0x7f050157
			public const int md_blue_grey_200 = 2131165527;
			
			// aapt resource value: 0x7f050158
			public const int md_blue_grey_300 = 2131165528;
			
			// aapt resource value: 0x7f050159
			public const int md_blue_grey_400 = 2131165529;
			
			// aapt resource value: 0x7f050155
			public const int md_blue_grey_50 = 2131165525;
			
			// aapt resource value: 0x7f05015a
			public const int md_blue_grey_500 = 2131165530;
			
			// aapt resource value: 0x7f05015b
			public const int md_blue_grey_600 = 2131165531;
			
			// aapt resource value: 0x7f05015c
			public const int md_blue_grey_700 = 2131165532;
			
			// aapt resource value: 0x7f05015d
			public const int md_blue_grey_800 = 2131165533;
			
			// aapt resource value: 0x7f05015e
			public const int md_blue_grey_900 = 2131165534;
			
			// aapt resource value: 0x7f050140
			public const int md_brown_100 = 2131165504;
			
			// aapt resource value: 0x7f050141
			public const int md_brown_200 = 2131165505;
			
			// aapt resource value: 0x7f050142
			public const int md_brown_300 = 2131165506;
			
			// aapt resource value: 0x7f050143
			public const int md_brown_400 = 2131165507;
			
			// aapt resource value: 0x7f05013f
			public const int md_brown_50 = 2131165503;
			
			// aapt resource value: 0x7f050144
			public const int md_brown_500 = 2131165508;
			
			// aapt resource value: 0x7f050145
			public const int md_brown_600 = 2131165509;
			
			// aapt resource value: 0x7f050146
			public const int md_brown_700 = 2131165510;
			
			// aapt resource value: 0x7f050147
			public const int md_brown_800 = 2131165511;
			
			// aapt resource value: 0x7f050148
			public const int md_brown_900 = 2131165512;
			
			// aapt resource value: 0x7f0500c2
			public const int md_cyan_100 = 2131165378;
			
			// aapt resource value: 0x7f0500c3
			public const int md_cyan_200 = 2131165379;
			
			// aapt resource value: 0x7f0500c4
			public const int md_cyan_300 = 2131165380;
			
			// aapt resource value: 0x7f0500c5
			public const int md_cyan_400 = 2131165381;
			
			// aapt resource value: 0x7f0500c1
			public const int md_cyan_50 = 2131165377;
			
			// aapt resource value: 0x7f0500c6
			public const int md_cyan_500 = 2131165382;
			
			// aapt resource value: 0x7f0500c7
			public const int md_cyan_600 = 2131165383;
			
			// aapt resource value: 0x7f0500c8
			public const int md_cyan_700 = 2131165384;
			
			// aapt resource value: 0x7f0500c9
			public const int md_cyan_800 = 2131165385;
			
			// aapt resource value: 0x7f0500ca
			public const int md_cyan_900 = 2131165386;
			
			// aapt resource value: 0x7f0500cb
			public const int md_cyan_A100 = 2131165387;
			
			// aapt resource value: 0x7f0500cc
			public const int md_cyan_A200 = 2131165388;
			
			// aapt resource value: 0x7f0500cd
			public const int md_cyan_A400 = 2131165389;
			
			// aapt resource value: 0x7f0500ce
			public const int md_cyan_A700 = 2131165390;
			
			// aapt resource value: 0x7f050132
			public const int md_deep_orange_100 = 2131165490;
			
			// aapt resource value: 0x7f050133
			public const int md_deep_orange_200 = 2131165491;
			
			// aapt resource value: 0x7f050134
			public const int md_deep_orange_300 = 2131165492;
			
			// aapt resource value: 0x7f050135
			public const int md_deep_orange_400 = 2131165493;
			
			// aapt resource value: 0x7f050131
			public const int md_deep_orange_50 = 2131165489;
			
			// aapt resource value: 0x7f050136
			public const int md_deep_orange_500 = 2131165494;
			
			// aapt resource value: 0x7f050137
			public const int md_deep_orange_600 = 2131165495;
			
			// aapt resource value: 0x7f050138
			public const int md_deep_orange_700 = 2131165496;
			
			// aapt resource value: 0x7f050139
			public const int md_deep_orange_800 = 2131165497;
			
			// aapt resource value: 0x7f05013a
			public const int md_deep_orange_900 = 2131165498;
			
			// aapt resource value: 0x7f05013b
			public const int md_deep_orange_A100 = 2131165499;
			
			// aapt resource value: 0x7f05013c
			public const int md_deep_orange_A200 = 2131165500;
			
			// aapt resource value: 0x7f05013d
			public const int md_deep_orange_A400 = 2131165501;
			
			// aapt resource value: 0x7f05013e
			public const int md_deep_orange_A700 = 2131165502;
			
			// aapt resource value: 0x7f05008a
			public const int md_deep_purple_100 = 2131165322;
			
			// aapt resource value: 0x7f05008b
			public const int md_deep_purple_200 = 2131165323;
			
			// aapt resource value: 0x7f05008c
			public const int md_deep_purple_300 = 2131165324;
			
			// aapt resource value: 0x7f05008d
			public const int md_deep_purple_400 = 2131165325;
			
			// aapt resource value: 0x7f050089
			public const int md_deep_purple_50 = 2131165321;
			
			// aapt resource value: 0x7f05008e
			public const int md_deep_purple_500 = 2131165326;
			
			// aapt resource value: 0x7f05008f
			public const int md_deep_purple_600 = 2131165327;
			
			// aapt resource value: 0x7f050090
			public const int md_deep_purple_700 = 2131165328;
			
			// aapt resource value: 0x7f050091
			public const int md_deep_purple_800 = 2131165329;
			
			// aapt resource value: 0x7f050092
			public const int md_deep_purple_900 = 2131165330;
			
			// aapt resource value: 0x7f050093
			public const int md_deep_purple_A100 = 2131165331;
			
			// aapt resource value: 0x7f050094
			public const int md_deep_purple_A200 = 2131165332;
			
			// aapt resource value: 0x7f050095
			public const int md_deep_purple_A400 = 2131165333;
			
			// aapt resource value: 0x7f050096
			public const int md_deep_purple_A700 = 2131165334;
			
			// aapt resource value: 0x7f0500de
			public const int md_green_100 = 2131165406;
			
			// aapt resource value: 0x7f0500df
			public const int md_green_200 = 2131165407;
			
			// aapt resource value: 0x7f0500e0
			public const int md_green_300 = 2131165408;
			
			// aapt resource value: 0x7f0500e1
			public const int md_green_400 = 2131165409;
			
			// aapt resource value: 0x7f0500dd
			public const int md_green_50 = 2131165405;
			
			// aapt resource value: 0x7f0500e2
			public const int md_green_500 = 2131165410;
			
			// aapt resource value: 0x7f0500e3
			public const int md_green_600 = 2131165411;
			
			// aapt resource value: 0x7f0500e4
			public const int md_green_700 = 2131165412;
			
			// aapt resource value: 0x7f0500e5
			public const int md_green_800 = 2131165413;
			
			// aapt resource value: 0x7f0500e6
			public const int md_green_900 = 2131165414;
			
			// aapt resource value: 0x7f0500e7
			public const int md_green_A100 = 2131165415;
			
			// aapt resource value: 0x7f0500e8
			public const int md_green_A200 = 2131165416;
			
			// aapt resource value: 0x7f0500e9
			public const int md_green_A400 = 2131165417;
			
			// aapt resource value: 0x7f0500ea
			public const int md_green_A700 = 2131165418;
			
			// aapt resource value: 0x7f05014a
			public const int md_grey_100 = 2131165514;
			
			// aapt resource value: 0x7f05014b
			public const int md_grey_200 = 2131165515;
			
			// aapt resource value: 0x7f05014c
			public const int md_grey_300 = 2131165516;
			
			// aapt resource value: 0x7f05014d
			public const int md_grey_400 = 2131165517;
			
			// aapt resource value: 0x7f050149
			public const int md_grey_50 = 2131165513;
			
			// aapt resource value: 0x7f05014e
			public const int md_grey_500 = 2131165518;
			
			// aapt resource value: 0x7f05014f
			public const int md_grey_600 = 2131165519;
			
			// aapt resource value: 0x7f050150
			public const int md_grey_700 = 2131165520;
			
			// aapt resource value: 0x7f050151
			public const int md_grey_800 = 2131165521;
			
			// aapt resource value: 0x7f050152
			public const int md_grey_900 = 2131165522;
			
			// aapt resource value: 0x7f050098
			public const int md_indigo_100 = 2131165336;
			
			// aapt resource value: 0x7f050099
			public const int md_indigo_200 = 2131165337;
			
			// aapt resource value: 0x7f05009a
			public const int md_indigo_300 = 2131165338;
			
			// aapt resource value: 0x7f05009b
			public const int md_indigo_400 = 2131165339;
			
			// aapt resource value: 0x7f050097
			public const int md_indigo_50 = 2131165335;
			
			// aapt resource value: 0x7f05009c
			public const int md_indigo_500 = 2131165340;
			
			// aapt resource value: 0x7f05009d
			public const int md_indigo_600 = 2131165341;
			
			// aapt resource value: 0x7f05009e
			public const int md_indigo_700 = 2131165342;
			
			// aapt resource value: 0x7f05009f
			public const int md_indigo_800 = 2131165343;
			
			// aapt resource value: 0x7f0500a0
			public const int md_indigo_900 = 2131165344;
			
			// aapt resource value: 0x7f0500a1
			public const int md_indigo_A100 = 2131165345;
			
			// aapt resource value: 0x7f0500a2
			public const int md_indigo_A200 = 2131165346;
			
			// aapt resource value: 0x7f0500a3
			public const int md_indigo_A400 = 2131165347;
			
			// aapt resource value: 0x7f0500a4
			public const int md_indigo_A700 = 2131165348;
			
			// aapt resource value: 0x7f0500b4
			public const int md_light_blue_100 = 2131165364;
			
			// aapt resource value: 0x7f0500b5
			public const int md_light_blue_200 = 2131165365;
			
			// aapt resource value: 0x7f0500b6
			public const int md_light_blue_300 = 2131165366;
			
			// aapt resource value: 0x7f0500b7
			public const int md_light_blue_400 = 2131165367;
			
			// aapt resource value: 0x7f0500b3
			public const int md_light_blue_50 = 2131165363;
			
			// aapt resource value: 0x7f0500b8
			public const int md_light_blue_500 = 2131165368;
			
			// aapt resource value: 0x7f0500b9
			public const int md_light_blue_600 = 2131165369;
			
			// aapt resource value: 0x7f0500ba
			public const int md_light_blue_700 = 2131165370;
			
			// aapt resource value: 0x7f0500bb
			public const int md_light_blue_800 = 2131165371;
			
			// aapt resource value: 0x7f0500bc
			public const int md_light_blue_900 = 2131165372;
			
			// aapt resource value: 0x7f0500bd
			public const int md_light_blue_A100 = 2131165373;
			
			// aapt resource value: 0x7f0500be
			public const int md_light_blue_A200 = 2131165374;
			
			// aapt resource value: 0x7f0500bf
			public const int md_light_blue_A400 = 2131165375;
			
			// aapt resource value: 0x7f0500c0
			public const int md_light_blue_A700 = 2131165376;
			
			// aapt resource value: 0x7f0500ec
			public const int md_light_green_100 = 2131165420;
			
			// aapt resource value: 0x7f0500ed
			public const int md_light_green_200 = 2131165421;
			
			// aapt resource value: 0x7f0500ee
			public const int md_light_green_300 = 2131165422;
			
			// aapt resource value: 0x7f0500ef
			public const int md_light_green_400 = 2131165423;
			
			// aapt resource value: 0x7f0500eb
			public const int md_light_green_50 = 2131165419;
			
			// aapt resource value: 0x7f0500f0
			public const int md_light_green_500 = 2131165424;
			
			// aapt resource value: 0x7f0500f1
			public const int md_light_green_600 = 2131165425;
			
			// aapt resource value: 0x7f0500f2
			public const int md_light_green_700 = 2131165426;
			
			// aapt resource value: 0x7f0500f3
			public const int md_light_green_800 = 2131165427;
			
			// aapt resource value: 0x7f0500f4
			public const int md_light_green_900 = 2131165428;
			
			// aapt resource value: 0x7f0500f5
			public const int md_light_green_A100 = 2131165429;
			
			// aapt resource value: 0x7f0500f6
			public const int md_light_green_A200 = 2131165430;
			
			// aapt resource value: 0x7f0500f7
			public const int md_light_green_A400 = 2131165431;
			
			// aapt resource value: 0x7f0500f8
			public const int md_light_green_A700 = 2131165432;
			
			// aapt resource value: 0x7f0500fa
			public const int md_lime_100 = 2131165434;
			
			// aapt resource value: 0x7f0500fb
			public const int md_lime_200 = 2131165435;
			
			// aapt resource value: 0x7f0500fc
			public const int md_lime_300 = 2131165436;
			
			// aapt resource value: 0x7f0500fd
			public const int md_lime_400 = 2131165437;
			
			// aapt resource value: 0x7f0500f9
			public const int md_lime_50 = 2131165433;
			
			// aapt resource value: 0x7f0500fe
			public const int md_lime_500 = 2131165438;
			
			// aapt resource value: 0x7f0500ff
			public const int md_lime_600 = 2131165439;
			
			// aapt resource value: 0x7f050100
			public const int md_lime_700 = 2131165440;
			
			// aapt resource value: 0x7f050101
			public const int md_lime_800 = 2131165441;
			
			// aapt resource value: 0x7f050102
			public const int md_lime_900 = 2131165442;
			
			// aapt resource value: 0x7f050103
			public const int md_lime_A100 = 2131165443;
			
			// aapt resource value: 0x7f050104
			public const int md_lime_A200 = 2131165444;
			
			// aapt resource value: 0x7f050105
			public const int md_lime_A400 = 2131165445;
			
			// aapt resource value: 0x7f050106
			public const int md_lime_A700 = 2131165446;
			
			// aapt resource value: 0x7f050124
			public const int md_orange_100 = 2131165476;
			
			// aapt resource value: 0x7f050125
			public const int md_orange_200 = 2131165477;
			
			// aapt resource value: 0x7f050126
			public const int md_orange_300 = 2131165478;
			
			// aapt resource value: 0x7f050127
			public const int md_orange_400 = 2131165479;
			
			// aapt resource value: 0x7f050123
			public const int md_orange_50 = 2131165475;
			
			// aapt resource value: 0x7f050128
			public const int md_orange_500 = 2131165480;
			
			// aapt resource value: 0x7f050129
			public const int md_orange_600 = 2131165481;
			
			// aapt resource value: 0x7f05012a
			public const int md_orange_700 = 2131165482;
			
			// aapt resource value: 0x7f05012b
			public const int md_orange_800 = 2131165483;
			
			// aapt resource value: 0x7f05012c
			public const int md_orange_900 = 2131165484;
			
			// aapt resource value: 0x7f05012d
			public const int md_orange_A100 = 2131165485;
			
			// aapt resource value: 0x7f05012e
			public const int md_orange_A200 = 2131165486;
			
			// aapt resource value: 0x7f05012f
			public const int md_orange_A400 = 2131165487;
			
			// aapt resource value: 0x7f050130
			public const int md_orange_A700 = 2131165488;
			
			// aapt resource value: 0x7f05006e
			public const int md_pink_100 = 2131165294;
			
			// aapt resource value: 0x7f05006f
			public const int md_pink_200 = 2131165295;
			
			// aapt resource value: 0x7f050070
			public const int md_pink_300 = 2131165296;
			
			// aapt resource value: 0x7f050071
			public const int md_pink_400 = 2131165297;
			
			// aapt resource value: 0x7f05006d
			public const int md_pink_50 = 2131165293;
			
			// aapt resource value: 0x7f050072
			public const int md_pink_500 = 2131165298;
			
			// aapt resource value: 0x7f050073
			public const int md_pink_600 = 2131165299;
			
			// aapt resource value: 0x7f050074
			public const int md_pink_700 = 2131165300;
			
			// aapt resource value: 0x7f050075
			public const int md_pink_800 = 2131165301;
			
			// aapt resource value: 0x7f050076
			public const int md_pink_900 = 2131165302;
			
			// aapt resource value: 0x7f050077
			public const int md_pink_A100 = 2131165303;
			
			// aapt resource value: 0x7f050078
			public const int md_pink_A200 = 2131165304;
			
			// aapt resource value: 0x7f050079
			public const int md_pink_A400 = 2131165305;
			
			// aapt resource value: 0x7f05007a
			public const int md_pink_A700 = 2131165306;
			
			// aapt resource value: 0x7f05007c
			public const int md_purple_100 = 2131165308;
			
			// aapt resource value: 0x7f05007d
			public const int md_purple_200 = 2131165309;
			
			// aapt resource value: 0x7f05007e
			public const int md_purple_300 = 2131165310;
			
			// aapt resource value: 0x7f05007f
			public const int md_purple_400 = 2131165311;
			
			// aapt resource value: 0x7f05007b
			public const int md_purple_50 = 2131165307;
			
			// aapt resource value: 0x7f050080
			public const int md_purple_500 = 2131165312;
			
			// aapt resource value: 0x7f050081
			public const int md_purple_600 = 2131165313;
			
			// aapt resource value: 0x7f050082
			public const int md_purple_700 = 2131165314;
			
			// aapt resource value: 0x7f050083
			public const int md_purple_800 = 2131165315;
			
			// aapt resource value: 0x7f050084
			public const int md_purple_900 = 2131165316;
			
			// aapt resource value: 0x7f050085
			public const int md_purple_A100 = 2131165317;
			
			// aapt resource value: 0x7f050086
			public const int md_purple_A200 = 2131165318;
			
			// aapt resource value: 0x7f050087
			public const int md_purple_A400 = 2131165319;
			
			// aapt resource value: 0x7f050088
			public const int md_purple_A700 = 2131165320;
			
			// aapt resource value: 0x7f050060
			public const int md_red_100 = 2131165280;
			
			// aapt resource value: 0x7f050061
			public const int md_red_200 = 2131165281;
			
			// aapt resource value: 0x7f050062
			public const int md_red_300 = 2131165282;
			
			// aapt resource value: 0x7f050063
			public const int md_red_400 = 2131165283;
			
			// aapt resource value: 0x7f05005f
			public const int md_red_50 = 2131165279;
			
			// aapt resource value: 0x7f050064
			public const int md_red_500 = 2131165284;
			
			// aapt resource value: 0x7f050065
			public const int md_red_600 = 2131165285;
			
			// aapt resource value: 0x7f050066
			public const int md_red_700 = 2131165286;
			
			// aapt resource value: 0x7f050067
			public const int md_red_800 = 2131165287;
			
			// aapt resource value: 0x7f050068
			public const int md_red_900 = 2131165288;
			
			// aapt resource value: 0x7f050069
			public const int md_red_A100 = 2131165289;
			
			// aapt resource value: 0x7f05006a
			public const int md_red_A200 = 2131165290;
			
			// aapt resource value: 0x7f05006b
			public const int md_red_A400 = 2131165291;
			
			// aapt resource value: 0x7f05006c
			public const int md_red_A700 = 2131165292;
			
			// aapt resource value: 0x7f0500d0
			public const int md_teal_100 = 2131165392;
			
			// aapt resource value: 0x7f0500d1
			public const int md_teal_200 = 2131165393;
			
			// aapt resource value: 0x7f0500d2
			public const int md_teal_300 = 2131165394;
			
			// aapt resource value: 0x7f0500d3
			public const int md_teal_400 = 2131165395;
			
			// aapt resource value: 0x7f0500cf
			public const int md_teal_50 = 2131165391;
			
			// aapt resource value: 0x7f0500d4
			public const int md_teal_500 = 2131165396;
			
			// aapt resource value: 0x7f0500d5
			public const int md_teal_600 = 2131165397;
			
			// aapt resource value: 0x7f0500d6
			public const int md_teal_700 = 2131165398;
			
			// aapt resource value: 0x7f0500d7
			public const int md_teal_800 = 2131165399;
			
			// aapt resource value: 0x7f0500d8
			public const int md_teal_900 = 2131165400;
			
			// aapt resource value: 0x7f0500d9
			public const int md_teal_A100 = 2131165401;
			
			// aapt resource value: 0x7f0500da
			public const int md_teal_A200 = 2131165402;
			
			// aapt resource value: 0x7f0500db
			public const int md_teal_A400 = 2131165403;
			
			// aapt resource value: 0x7f0500dc
			public const int md_teal_A700 = 2131165404;
			
			// aapt resource value: 0x7f050154
			public const int md_white_1000 = 2131165524;
			
			// aapt resource value: 0x7f050108
			public const int md_yellow_100 = 2131165448;
			
			// aapt resource value: 0x7f050109
			public const int md_yellow_200 = 2131165449;
			
			// aapt resource value: 0x7f05010a
			public const int md_yellow_300 = 2131165450;
			
			// aapt resource value: 0x7f05010b
			public const int md_yellow_400 = 2131165451;
			
			// aapt resource value: 0x7f050107
			public const int md_yellow_50 = 2131165447;
			
			// aapt resource value: 0x7f05010c
			public const int md_yellow_500 = 2131165452;
			
			// aapt resource value: 0x7f05010d
			public const int md_yellow_600 = 2131165453;
			
			// aapt resource value: 0x7f05010e
			public const int md_yellow_700 = 2131165454;
			
			// aapt resource value: 0x7f05010f
			public const int md_yellow_800 = 2131165455;
			
			// aapt resource value: 0x7f050110
			public const int md_yellow_900 = 2131165456;
			
			// aapt resource value: 0x7f050111
			public const int md_yellow_A100 = 2131165457;
			
			// aapt resource value: 0x7f050112
			public const int md_yellow_A200 = 2131165458;
			
			// aapt resource value: 0x7f050113
			public const int md_yellow_A400 = 2131165459;
			
			// aapt resource value: 0x7f050114
			public const int md_yellow_A700 = 2131165460;
			
			// aapt resource value: 0x7f050163
			public const int opaqueblack = 2131165539;
			
			// aapt resource value: 0x7f05017e
			public const int orange = 2131165566;
			
			// aapt resource value: 0x7f050180
			public const int pink = 2131165568;
			
			// aapt resource value: 0x7f050002
			public const int place_autocomplete_prediction_primary_text = 2131165186;
			
			// aapt resource value: 0x7f050003
			public const int place_autocomplete_prediction_primary_text_highlight = 2131165187;
			
			// aapt resource value: 0x7f050004
			public const int place_autocomplete_prediction_secondary_text = 2131165188;
			
			// aapt resource value: 0x7f050001
			public const int place_autocomplete_search_hint = 2131165185;
			
			// aapt resource value: 0x7f050000
			public const int place_autocomplete_search_text = 2131165184;
			
			// aapt resource value: 0x7f050005
			public const int place_autocomplete_separator = 2131165189;
			
			// aapt resource value: 0x7f050167
			public const int primary = 2131165543;
			
			// aapt resource value: 0x7f050171
			public const int primaryText = 2131165553;
			
			// aapt resource value: 0x7f050168
			public const int primary_dark = 2131165544;
			
			// aapt resource value: 0x7f050043
			public const int primary_dark_material_dark = 2131165251;
			
			// aapt resource value: 0x7f050044
			public const int primary_dark_material_light = 2131165252;
			
			// aapt resource value: 0x7f050169
			public const int primary_light = 2131165545;
			
			// aapt resource value: 0x7f050045
			public const int primary_material_dark = 2131165253;
			
			// aapt resource value: 0x7f050046
			public const int primary_material_light = 2131165254;
			
			// aapt resource value: 0x7f05016c
			public const int primary_text = 2131165548;
			
			// aapt resource value: 0x7f050047
			public const int primary_text_default_material_dark = 2131165255;
			
			// aapt resource value: 0x7f050048
			public const int primary_text_default_material_light = 2131165256;
			
			// aapt resource value: 0x7f050049
			public const int primary_text_disabled_material_dark = 2131165257;
			
			// aapt resource value: 0x7f05004a
			public const int primary_text_disabled_material_light = 2131165258;
			
			// aapt resource value: 0x7f05017d
			public const int purple = 2131165565;
			
			// aapt resource value: 0x7f05017b
			public const int red = 2131165563;
			
			// aapt resource value: 0x7f05004b
			public const int ripple_material_dark = 2131165259;
			
			// aapt resource value: 0x7f05004c
			public const int ripple_material_light = 2131165260;
			
			// aapt resource value: 0x7f050172
			public const int secondaryText = 2131165554;
			
			// aapt resource value: 0x7f05016d
			public const int secondary_text = 2131165549;
			
			// aapt resource value: 0x7f05004d
			public const int secondary_text_default_material_dark = 2131165261;
			
			// aapt resource value: 0x7f05004e
			public const int secondary_text_default_material_light = 2131165262;
			
			// aapt resource value: 0x7f05004f
			public const int secondary_text_disabled_material_dark = 2131165263;
			
			// aapt resource value: 0x7f050050
			public const int secondary_text_disabled_material_light = 2131165264;
			
			// aapt resource value: 0x7f050164
			public const int standard_background = 2131165540;
			
			// aapt resource value: 0x7f05015f
			public const int standard_colour = 2131165535;
			
			// aapt resource value: 0x7f050051
			public const int switch_thumb_disabled_material_dark = 2131165265;
			
			// aapt resource value: 0x7f050052
			public const int switch_thumb_disabled_material_light = 2131165266;
			
			// aapt resource value: 0x7f050193
			public const int switch_thumb_material_dark = 2131165587;
			
			// aapt resource value: 0x7f050194
			public const int switch_thumb_material_light = 2131165588;
			
			// aapt resource value: 0x7f050053
			public const int switch_thumb_normal_material_dark = 2131165267;
			
			// aapt resource value: 0x7f050054
			public const int switch_thumb_normal_material_light = 2131165268;
			
			// aapt resource value: 0x7f050170
			public const int textIcon = 2131165552;
			
			// aapt resource value: 0x7f050182
			public const int twitter = 2131165570;
			
			// aapt resource value: 0x7f050160
			public const int white = 2131165536;
			
			// aapt resource value: 0x7f070195
			public const int highlight = 2131165589;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			// aapt resource value: 0x7f07001b
			public const int abc_action_bar_content_inset_material = 2131230747;
			
			// aapt resource value: 0x7f07000f
			public const int abc_action_bar_default_height_material = 2131230735;
			
			// aapt resource value: 0x7f07001c
			public const int abc_action_bar_default_padding_end_material = 2131230748;
			
			// aapt resource value: 0x7f07001d
			public const int abc_action_bar_default_padding_start_material = 2131230749;
			
			// aapt resource value: 0x7f07001f
			public const int abc_action_bar_icon_vertical_padding_material = 2131230751;
			
			// aapt resource value: 0x7f070020
			public const int abc_action_bar_overflow_padding_end_material = 2131230752;
			
			// aapt resource value: 0x7f070021
			public const int abc_action_bar_overflow_padding_start_material = 2131230753;
			
			// aapt resource value: 0x7f070010
			public const int abc_action_bar_progress_bar_size = 2131230736;
			
			// aapt resource value: 0x7f070022
			public const int abc_action_bar_stacked_max_height = 2131230754;
			
			// aapt resource value: 0x7f070023
			public const int abc_action_bar_stacked_tab_max_width = 2131230755;
			
			// aapt resource value: 0x7f070024
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131230756;
			
			// aapt resource value: 0x7f070025
			public const int abc_action_bar_subtitle_top_margin_material = 2131230757;
			
			// aapt resource value: 0x7f070026
			public const int abc_action_button_min_height_material = 2131230758;
			
			// aapt resource value: 0x7f070027
			public const int abc_action_button_min_width_material = 2131230759;
			
			// aapt resource value: 0x7f070028
			public const int abc_action_button_min_width_overflow_material = 2131230760;
			
			// aapt resource value: 0x7f07000e
			public const int abc_alert_dialog_button_bar_height = 2131230734;
			
			// aapt resource value: 0x7f070029
			public const int abc_button_inset_horizontal_material = 2131230761;
			
			// aapt resource value: 0x7f07002a
			public const int abc_button_inset_vertical_material = 2131230762;
			
			// aapt resource value: 0x7f07002b
			public const int abc_button_padding_horizontal_material = 2131230763;
			
			// aapt resource value: 0x7f07002c
			public const int abc_button_padding_vertical_material = 2131230764;
			
			// aapt resource value: 0x7f070013
			public const int abc_config_prefDialogWidth = 2131230739;
			
			// aapt resource value: 0x7f07002d
			public const int abc_control_corner_material = 2131230765;
			
			// aapt resource value: 0x7f07002e
			public const int abc_control_inset_material = 2131230766;
			
			// aapt resource value: 0x7f07002f
			public const int abc_control_padding_material = 2131230767;
			
			// aapt resource value: 0x7f070014
			public const int abc_dialog_fixed_height_major = 2131230740;
			
			// aapt resource value: 0x7f070015
			public const int abc_dialog_fixed_height_minor = 2131230741;
			
			// aapt resource value: 0x7f070016
			public const int abc_dialog_fixed_width_major = 2131230742;
			
			// aapt resource value: 0x7f070017
			public const int abc_dialog_fixed_width_minor = 2131230743;
			
			// aapt resource value: 0x7f070030
			public const int abc_dialog_list_padding_vertical_material = 2131230768;
			
			// aapt resource value: 0x7f070018
			public const int abc_dialog_min_width_major = 2131230744;
			
			// aapt resource value: 0x7f070019
			public const int abc_dialog_min_width_minor = 2131230745;
			
			// aapt resource value: 0x7f070031
			public const int abc_dialog_padding_material = 2131230769;
			
			// aapt resource value: 0x7f070032
			public const int abc_dialog_padding_top_material = 2131230770;
			
			// aapt resource value: 0x7f070033
			public const int abc_disabled_alpha_material_dark = 2131230771;
			
			// aapt resource value: 0x7f070034
			public const int abc_disabled_alpha_material_light = 2131230772;
			
			// aapt resource value: 0x7f070035
			public const int abc_dropdownitem_icon_width = 2131230773;
			
			// aapt resource value: 0x7f070036
			public const int abc_dropdownitem_text_padding_left = 2131230774;
			
			// aapt resource value: 0x7f070037
			public const int abc_dropdownitem_text_padding_right = 2131230775;
			
			// aapt resource value: 0x7f070038
			public const int abc_edit_text_inset_bottom_material = 2131230776;
			
			// aapt resource value: 0x7f070039
			public const int abc_edit_text_inset_horizontal_material = 2131230777;
			
			// aapt resource value: 0x7f07003a
			public const int abc_edit_text_inset_top_material = 2131230778;
			
			// aapt resource value: 0x7f07003b
			public const int abc_floating_window_z = 2131230779;
			
			// aapt resource value: 0x7f07003c
			public const int abc_list_item_padding_horizontal_material = 2131230780;
			
			// aapt resource value: 0x7f07003d
			public const int abc_panel_menu_list_width = 2131230781;
			
			// aapt resource value: 0x7f07003e
			public const int abc_search_view_preferred_width = 2131230782;
			
			// aapt resource value: 0x7f07001a
			public const int abc_search_view_text_min_width = 2131230746;
			
			// aapt resource value: 0x7f07003f
			public const int abc_seekbar_track_background_height_material = 2131230783;
			
			// aapt resource value: 0x7f070040
			public const int abc_seekbar_track_progress_height_material = 2131230784;
			
			// aapt resource value: 0x7f070041
			public const int abc_select_dialog_padding_start_material = 2131230785;
			
			// aapt resource value: 0x7f07001e
			public const int abc_switch_padding = 2131230750;
			
			// aapt resource value: 0x7f070042
			public const int abc_text_size_body_1_material = 2131230786;
			
			// aapt resource value: 0x7f070043
			public const int abc_text_size_body_2_material = 2131230787;
			
			// aapt resource value: 0x7f070044
			public const int abc_text_size_button_material = 2131230788;
			
			// aapt resource value: 0x7f070045
			public const int abc_text_size_caption_material = 2131230789;
			
			// aapt resource value: 0x7f070046
			public const int abc_text_size_display_1_material = 2131230790;
			
			// aapt resource value: 0x7f070047
			public const int abc_text_size_display_2_material = 2131230791;
			
			// aapt resource value: 0x7f070048
			public const int abc_text_size_display_3_material = 2131230792;
			
			// aapt resource value: 0x7f070049
			public const int abc_text_size_display_4_material = 2131230793;
			
			// aapt resource value: 0x7f07004a
			public const int abc_text_size_headline_material = 2131230794;
			
			// aapt resource value: 0x7f07004b
			public const int abc_text_size_large_material = 2131230795;
			
			// aapt resource value: 0x7f07004c
			public const int abc_text_size_medium_material = 2131230796;
			
			// aapt resource value: 0x7f07004d
			public const int abc_text_size_menu_material = 2131230797;
			
			// aapt resource value: 0x7f07004e
			public const int abc_text_size_small_material = 2131230798;
			
			// aapt resource value: 0x7f07004f
			public const int abc_text_size_subhead_material = 2131230799;
			
			// aapt resource value: 0x7f070011
			public const int abc_text_size_subtitle_material_toolbar = 2131230737;
			
			// aapt resource value: 0x7f070050
			public const int abc_text_size_title_material = 2131230800;
			
			// aapt resource value: 0x7f070012
			public const int abc_text_size_title_material_toolbar = 2131230738;
			
			// aapt resource value: 0x7f07007d
			public const int activity_horizontal_margin = 2131230845;
			
			// aapt resource value: 0x7f07007e
			public const int activity_vertical_margin = 2131230846;
			
			// aapt resource value: 0x7f070075
			public const int bottom_ellipsis_height = 2131230837;
			
			// aapt resource value: 0x7f070076
			public const int bottom_text_size = 2131230838;
			
			// aapt resource value: 0x7f070086
			public const int card_margin_horizontal = 2131230854;
			
			// aapt resource value: 0x7f07000b
			public const int cardview_compat_inset_shadow = 2131230731;
			
			// aapt resource value: 0x7f07000c
			public const int cardview_default_elevation = 2131230732;
			
			// aapt resource value: 0x7f07000d
			public const int cardview_default_radius = 2131230733;
			
			// aapt resource value: 0x7f070077
			public const int default_padding_bottom = 2131230839;
			
			// aapt resource value: 0x7f070078
			public const int default_padding_top = 2131230840;
			
			// aapt resource value: 0x7f070061
			public const int design_appbar_elevation = 2131230817;
			
			// aapt resource value: 0x7f070062
			public const int design_fab_border_width = 2131230818;
			
			// aapt resource value: 0x7f070063
			public const int design_fab_content_size = 2131230819;
			
			// aapt resource value: 0x7f070064
			public const int design_fab_elevation = 2131230820;
			
			// aapt resource value: 0x7f070065
			public const int design_fab_size_mini = 2131230821;
			
			// aapt resource value: 0x7f070066
			public const int design_fab_size_normal = 2131230822;
			
			// aapt resource value: 0x7f070067
			public const int design_fab_translation_z_pressed = 2131230823;
			
			// aapt resource value: 0x7f070068
			public const int design_navigation_elevation = 2131230824;
			
			// aapt resource value: 0x7f070069
			public const int design_navigation_icon_padding = 2131230825;
			
			// aapt resource value: 0x7f07006a
			public const int design_navigation_icon_size = 2131230826;
			
			// aapt resource value: 0x7f07006b
			public const int design_navigation_max_width = 2131230827;
			
			// aapt resource value: 0x7f07006c
			public const int design_navigation_padding_bottom = 2131230828;
			
			// aapt resource value: 0x7f070060
			public const int design_navigation_padding_top_default = 2131230816;
			
			// aapt resource value: 0x7f07006d
			public const int design_navigation_separator_vertical_padding = 2131230829;
			
			// aapt resource value: 0x7f070059
			public const int design_snackbar_action_inline_max_width = 2131230809;
			
			// aapt resource value: 0x7f07005a
			public const int design_snackbar_background_corner_radius = 2131230810;
			
			// aapt resource value: 0x7f07006e
			public const int design_snackbar_elevation = 2131230830;
			
			// aapt resource value: 0x7f07005b
			public const int design_snackbar_extra_spacing_horizontal = 2131230811;
			
			// aapt resource value: 0x7f07005c
			public const int design_snackbar_max_width = 2131230812;
			
			// aapt resource value: 0x7f07005d
			public const int design_snackbar_min_width = 2131230813;
			
			// aapt resource value: 0x7f07006f
			public const int design_snackbar_padding_horizontal = 2131230831;
			
			// aapt resource value: 0x7f070070
			public const int design_snackbar_padding_vertical = 2131230832;
			
			// aapt resource value: 0x7f07005e
			public const int design_snackbar_padding_vertical_2lines = 2131230814;
			
			// aapt resource value: 0x7f070071
			public const int design_snackbar_text_size = 2131230833;
			
			// aapt resource value: 0x7f070072
			public const int design_tab_max_width = 2131230834;
			
			// aapt resource value: 0x7f07005f
			public const int design_tab_scrollable_min_width = 2131230815;
			
			// aapt resource value: 0x7f070073
			public const int design_tab_text_size = 2131230835;
			
			// aapt resource value: 0x7f070074
			public const int design_tab_text_size_2line = 2131230836;
			
			// aapt resource value: 0x7f070083
			public const int detail_backdrop_height = 2131230851;
			
			// aapt resource value: 0x7f070051
			public const int disabled_alpha_material_dark = 2131230801;
			
			// aapt resource value: 0x7f070052
			public const int disabled_alpha_material_light = 2131230802;
			
			// aapt resource value: 0x7f070084
			public const int fab_margin = 2131230852;
			
			// aapt resource value: 0x7f07007f
			public const int fab_size_mini = 2131230847;
			
			// aapt resource value: 0x7f070080
			public const int fab_size_normal = 2131230848;
			
			// aapt resource value: 0x7f070085
			public const int floating_hint_margin = 2131230853;
			
			// aapt resource value: 0x7f070079
			public const int floating_label_text_size = 2131230841;
			
			// aapt resource value: 0x7f070053
			public const int highlight_alpha_material_colored = 2131230803;
			
			// aapt resource value: 0x7f070054
			public const int highlight_alpha_material_dark = 2131230804;
			
			// aapt resource value: 0x7f070055
			public const int highlight_alpha_material_light = 2131230805;
			
			// aapt resource value: 0x7f07007a
			public const int inner_components_spacing = 2131230842;
			
			// aapt resource value: 0x7f07007b
			public const int inner_padding_left = 2131230843;
			
			// aapt resource value: 0x7f07007c
			public const int inner_padding_right = 2131230844;
			
			// aapt resource value: 0x7f07000a
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131230730;
			
			// aapt resource value: 0x7f070081
			public const int labels_text_size = 2131230849;
			
			// aapt resource value: 0x7f070056
			public const int notification_large_icon_height = 2131230806;
			
			// aapt resource value: 0x7f070057
			public const int notification_large_icon_width = 2131230807;
			
			// aapt resource value: 0x7f070058
			public const int notification_subtext_size = 2131230808;
			
			// aapt resource value: 0x7f070000
			public const int place_autocomplete_button_padding = 2131230720;
			
			// aapt resource value: 0x7f070008
			public const int place_autocomplete_powered_by_google_height = 2131230728;
			
			// aapt resource value: 0x7f070009
			public const int place_autocomplete_powered_by_google_start = 2131230729;
			
			// aapt resource value: 0x7f070003
			public const int place_autocomplete_prediction_height = 2131230723;
			
			// aapt resource value: 0x7f070004
			public const int place_autocomplete_prediction_horizontal_margin = 2131230724;
			
			// aapt resource value: 0x7f070005
			public const int place_autocomplete_prediction_primary_text = 2131230725;
			
			// aapt resource value: 0x7f070006
			public const int place_autocomplete_prediction_secondary_text = 2131230726;
			
			// aapt resource value: 0x7f070002
			public const int place_autocomplete_progress_horizontal_margin = 2131230722;
			
			// aapt resource value: 0x7f070001
			public const int place_autocomplete_progress_size = 2131230721;
			
			// aapt resource value: 0x7f070007
			public const int place_autocomplete_separator_start = 2131230727;
			
			// aapt resource value: 0x7f070082
			public const int standard_padding = 2131230850;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
	}
}
#pragma warning restore 1591
