// Stand-in for the resource ids of the Android libraries (HijriDatePicker, WaitingDots, CircleImageView, TextDrawable) that the app's Resource.UpdateIdValues() sets.

namespace HijriDatePicker.Library
{
    public partial class Resource
    {
        public partial class Animation
        {
            /// <summary>
            /// Every id in these classes starts at 0 and keeps that value until it is set from
            /// outside. The library's generated Resource fields instead start with the ids that its
            /// build assigned.
            /// </summary>
            public static int abc_fade_in, abc_fade_out, abc_grow_fade_in_from_bottom, abc_popup_enter, abc_popup_exit,
                abc_shrink_fade_out_from_bottom, abc_slide_in_bottom, abc_slide_in_top, abc_slide_out_bottom, abc_slide_out_top,
                design_fab_in, design_fab_out, design_snackbar_in, design_snackbar_out;
        }

        public partial class Array
        {
            public static int hijri_date_picker_days;
        }

        public partial class Attribute
        {
            public static int actionBarDivider, actionBarItemBackground, actionBarPopupTheme, actionBarSize, actionBarSplitStyle,
                actionBarStyle, actionBarTabBarStyle, actionBarTabStyle, actionBarTabTextStyle, actionBarTheme, actionBarWidgetTheme,
                actionButtonStyle, actionDropDownStyle, actionLayout, actionMenuTextAppearance, actionMenuTextColor, actionModeBackground,
                actionModeCloseButtonStyle, actionModeCloseDrawable, actionModeCopyDrawable, actionModeCutDrawable, actionModeFindDrawable,
                actionModePasteDrawable, actionModePopupWindowStyle, actionModeSelectAllDrawable, actionModeShareDrawable,
                actionModeSplitBackground, actionModeStyle, actionModeWebSearchDrawable, actionOverflowButtonStyle,
                actionOverflowMenuStyle, actionProviderClass, actionViewClass, activityChooserViewStyle, alertDialogButtonGroupStyle,
                alertDialogCenterButtons, alertDialogStyle, alertDialogTheme, allowStacking, arrowHeadLength, arrowShaftLength,
                autoCompleteTextViewStyle, background, backgroundSplit, backgroundStacked, backgroundTint, backgroundTintMode, barLength,
                behavior_overlapTop, borderWidth, borderlessButtonStyle, buttonBarButtonStyle, buttonBarNegativeButtonStyle,
                buttonBarNeutralButtonStyle, buttonBarPositiveButtonStyle, buttonBarStyle, buttonPanelSideLayout, buttonStyle,
                buttonStyleSmall, buttonTint, buttonTintMode, checkboxStyle, checkedTextViewStyle, closeIcon, closeItemLayout,
                collapseContentDescription, collapseIcon, collapsedTitleGravity, collapsedTitleTextAppearance, color, colorAccent,
                colorButtonNormal, colorControlActivated, colorControlHighlight, colorControlNormal, colorPrimary, colorPrimaryDark,
                colorSwitchThumbNormal, commitIcon, contentInsetEnd, contentInsetLeft, contentInsetRight, contentInsetStart, contentScrim,
                controlBackground, counterEnabled, counterMaxLength, counterOverflowTextAppearance, counterTextAppearance,
                customNavigationLayout, defaultQueryHint, dialogPreferredPadding, dialogTheme, displayOptions, divider, dividerHorizontal,
                dividerPadding, dividerVertical, drawableSize, drawerArrowStyle, dropDownListViewStyle, dropdownListPreferredItemHeight,
                editTextBackground, editTextColor, editTextStyle, elevation, errorEnabled, errorTextAppearance,
                expandActivityOverflowButtonDrawable, expanded, expandedTitleGravity, expandedTitleMargin, expandedTitleMarginBottom,
                expandedTitleMarginEnd, expandedTitleMarginStart, expandedTitleMarginTop, expandedTitleTextAppearance, fabSize,
                foregroundInsidePadding, gapBetweenBars, goIcon, headerLayout, height, hideOnContentScroll, hintAnimationEnabled,
                hintTextAppearance, homeAsUpIndicator, homeLayout, icon, iconifiedByDefault, imageButtonStyle, indeterminateProgressStyle,
                initialActivityCount, insetForeground, isLightTheme, itemBackground, itemIconTint, itemPadding, itemTextAppearance,
                itemTextColor, keylines, layout, layoutManager, layout_anchor, layout_anchorGravity, layout_behavior, layout_collapseMode,
                layout_collapseParallaxMultiplier, layout_keyline, layout_scrollFlags, layout_scrollInterpolator,
                listChoiceBackgroundIndicator, listDividerAlertDialog, listItemLayout, listLayout, listPopupWindowStyle,
                listPreferredItemHeight, listPreferredItemHeightLarge, listPreferredItemHeightSmall, listPreferredItemPaddingLeft,
                listPreferredItemPaddingRight, logo, logoDescription, maxActionInlineWidth, maxButtonHeight, measureWithLargestChild, menu,
                multiChoiceItemLayout, navigationContentDescription, navigationIcon, navigationMode, overlapAnchor, paddingEnd,
                paddingStart, panelBackground, panelMenuListTheme, panelMenuListWidth, popupMenuStyle, popupTheme, popupWindowStyle,
                preserveIconSpacing, pressedTranslationZ, progressBarPadding, progressBarStyle, queryBackground, queryHint,
                radioButtonStyle, ratingBarStyle, reverseLayout, rippleColor, searchHintIcon, searchIcon, searchViewStyle, seekBarStyle,
                selectableItemBackground, selectableItemBackgroundBorderless, showAsAction, showDividers, showText, singleChoiceItemLayout,
                spanCount, spinBars, spinnerDropDownItemStyle, spinnerStyle, splitTrack, stackFromEnd, state_above_anchor,
                statusBarBackground, statusBarScrim, submitBackground, subtitle, subtitleTextAppearance, subtitleTextColor,
                subtitleTextStyle, suggestionRowLayout, switchMinWidth, switchPadding, switchStyle, switchTextAppearance, tabBackground,
                tabContentStart, tabGravity, tabIndicatorColor, tabIndicatorHeight, tabMaxWidth, tabMinWidth, tabMode, tabPadding,
                tabPaddingBottom, tabPaddingEnd, tabPaddingStart, tabPaddingTop, tabSelectedTextColor, tabTextAppearance, tabTextColor,
                textAllCaps, textAppearanceLargePopupMenu, textAppearanceListItem, textAppearanceListItemSmall,
                textAppearanceSearchResultSubtitle, textAppearanceSearchResultTitle, textAppearanceSmallPopupMenu,
                textColorAlertDialogListItem, textColorSearchUrl, theme, thickness, thumbTextPadding, title, titleEnabled,
                titleMarginBottom, titleMarginEnd, titleMarginStart, titleMarginTop, titleMargins, titleTextAppearance, titleTextColor,
                titleTextStyle, toolbarId, toolbarNavigationButtonStyle, toolbarStyle, track, voiceIcon, windowActionBar,
                windowActionBarOverlay, windowActionModeOverlay, windowFixedHeightMajor, windowFixedHeightMinor, windowFixedWidthMajor,
                windowFixedWidthMinor, windowMinWidthMajor, windowMinWidthMinor, windowNoTitle;
        }

        public partial class Boolean
        {
            public static int abc_action_bar_embed_tabs, abc_action_bar_embed_tabs_pre_jb, abc_action_bar_expanded_action_views_exclusive,
                abc_allow_stacked_button_bar, abc_config_actionMenuItemAllCaps, abc_config_allowActionMenuItemTextWithIcon,
                abc_config_closeDialogWhenTouchOutside, abc_config_showMenuShortcutsWhenKeyboardPresent;
        }

        public partial class Color
        {
            public static int abc_background_cache_hint_selector_material_dark, abc_background_cache_hint_selector_material_light,
                abc_color_highlight_material, abc_input_method_navigation_guard, abc_primary_text_disable_only_material_dark,
                abc_primary_text_disable_only_material_light, abc_primary_text_material_dark, abc_primary_text_material_light,
                abc_search_url_text, abc_search_url_text_normal, abc_search_url_text_pressed, abc_search_url_text_selected,
                abc_secondary_text_material_dark, abc_secondary_text_material_light, accent_material_dark, accent_material_light,
                background_floating_material_dark, background_floating_material_light, background_material_dark, background_material_light,
                bright_foreground_disabled_material_dark, bright_foreground_disabled_material_light,
                bright_foreground_inverse_material_dark, bright_foreground_inverse_material_light, bright_foreground_material_dark,
                bright_foreground_material_light, button_material_dark, button_material_light, design_fab_shadow_end_color,
                design_fab_shadow_mid_color, design_fab_shadow_start_color, design_fab_stroke_end_inner_color,
                design_fab_stroke_end_outer_color, design_fab_stroke_top_inner_color, design_fab_stroke_top_outer_color,
                design_snackbar_background_color, design_textinput_error_color, dim_foreground_disabled_material_dark,
                dim_foreground_disabled_material_light, dim_foreground_material_dark, dim_foreground_material_light,
                foreground_material_dark, foreground_material_light, highlighted_text_material_dark, highlighted_text_material_light,
                hijri_date_picker_accent_color, hint_foreground_material_dark, hint_foreground_material_light, material_blue_grey_800,
                material_blue_grey_900, material_blue_grey_950, material_deep_teal_200, material_deep_teal_500, material_grey_100,
                material_grey_300, material_grey_50, material_grey_600, material_grey_800, material_grey_850, material_grey_900,
                primary_dark_material_dark, primary_dark_material_light, primary_material_dark, primary_material_light,
                primary_text_default_material_dark, primary_text_default_material_light, primary_text_disabled_material_dark,
                primary_text_disabled_material_light, ripple_material_dark, ripple_material_light, secondary_text_default_material_dark,
                secondary_text_default_material_light, secondary_text_disabled_material_dark, secondary_text_disabled_material_light,
                switch_thumb_disabled_material_dark, switch_thumb_disabled_material_light, switch_thumb_material_dark,
                switch_thumb_material_light, switch_thumb_normal_material_dark, switch_thumb_normal_material_light;
        }

        public partial class Dimension
        {
            public static int abc_action_bar_content_inset_material, abc_action_bar_default_height_material,
                abc_action_bar_default_padding_end_material, abc_action_bar_default_padding_start_material,
                abc_action_bar_icon_vertical_padding_material, abc_action_bar_overflow_padding_end_material,
                abc_action_bar_overflow_padding_start_material, abc_action_bar_progress_bar_size, abc_action_bar_stacked_max_height,
                abc_action_bar_stacked_tab_max_width, abc_action_bar_subtitle_bottom_margin_material,
                abc_action_bar_subtitle_top_margin_material, abc_action_button_min_height_material, abc_action_button_min_width_material,
                abc_action_button_min_width_overflow_material, abc_alert_dialog_button_bar_height, abc_button_inset_horizontal_material,
                abc_button_inset_vertical_material, abc_button_padding_horizontal_material, abc_button_padding_vertical_material,
                abc_config_prefDialogWidth, abc_control_corner_material, abc_control_inset_material, abc_control_padding_material,
                abc_dialog_fixed_height_major, abc_dialog_fixed_height_minor, abc_dialog_fixed_width_major, abc_dialog_fixed_width_minor,
                abc_dialog_list_padding_vertical_material, abc_dialog_min_width_major, abc_dialog_min_width_minor,
                abc_dialog_padding_material, abc_dialog_padding_top_material, abc_disabled_alpha_material_dark,
                abc_disabled_alpha_material_light, abc_dropdownitem_icon_width, abc_dropdownitem_text_padding_left,
                abc_dropdownitem_text_padding_right, abc_edit_text_inset_bottom_material, abc_edit_text_inset_horizontal_material,
                abc_edit_text_inset_top_material, abc_floating_window_z, abc_list_item_padding_horizontal_material,
                abc_panel_menu_list_width, abc_search_view_preferred_width, abc_search_view_text_min_width,
                abc_seekbar_track_background_height_material, abc_seekbar_track_progress_height_material,
                abc_select_dialog_padding_start_material, abc_switch_padding, abc_text_size_body_1_material, abc_text_size_body_2_material,
                abc_text_size_button_material, abc_text_size_caption_material, abc_text_size_display_1_material,
                abc_text_size_display_2_material, abc_text_size_display_3_material, abc_text_size_display_4_material,
                abc_text_size_headline_material, abc_text_size_large_material, abc_text_size_medium_material, abc_text_size_menu_material,
                abc_text_size_small_material, abc_text_size_subhead_material, abc_text_size_subtitle_material_toolbar,
                abc_text_size_title_material, abc_text_size_title_material_toolbar, activity_horizontal_margin, activity_vertical_margin,
                design_appbar_elevation, design_fab_border_width, design_fab_content_size, design_fab_elevation, design_fab_size_mini,
                design_fab_size_normal, design_fab_translation_z_pressed, design_navigation_elevation, design_navigation_icon_padding,
                design_navigation_icon_size, design_navigation_max_width, design_navigation_padding_bottom,
                design_navigation_padding_top_default, design_navigation_separator_vertical_padding,
                design_snackbar_action_inline_max_width, design_snackbar_background_corner_radius, design_snackbar_elevation,
                design_snackbar_extra_spacing_horizontal, design_snackbar_max_width, design_snackbar_min_width,
                design_snackbar_padding_horizontal, design_snackbar_padding_vertical, design_snackbar_padding_vertical_2lines,
                design_snackbar_text_size, design_tab_max_width, design_tab_scrollable_min_width, design_tab_text_size,
                design_tab_text_size_2line, disabled_alpha_material_dark, disabled_alpha_material_light, highlight_alpha_material_colored,
                highlight_alpha_material_dark, highlight_alpha_material_light, item_touch_helper_max_drag_scroll_per_frame,
                notification_large_icon_height, notification_large_icon_width, notification_subtext_size;
        }

        public partial class Drawable
        {
            public static int abc_ab_share_pack_mtrl_alpha, abc_action_bar_item_background_material, abc_btn_borderless_material,
                abc_btn_check_material, abc_btn_check_to_on_mtrl_000, abc_btn_check_to_on_mtrl_015, abc_btn_colored_material,
                abc_btn_default_mtrl_shape, abc_btn_radio_material, abc_btn_radio_to_on_mtrl_000, abc_btn_radio_to_on_mtrl_015,
                abc_btn_rating_star_off_mtrl_alpha, abc_btn_rating_star_on_mtrl_alpha, abc_btn_switch_to_on_mtrl_00001,
                abc_btn_switch_to_on_mtrl_00012, abc_cab_background_internal_bg, abc_cab_background_top_material,
                abc_cab_background_top_mtrl_alpha, abc_control_background_material, abc_dialog_material_background_dark,
                abc_dialog_material_background_light, abc_edit_text_material, abc_ic_ab_back_mtrl_am_alpha, abc_ic_clear_mtrl_alpha,
                abc_ic_commit_search_api_mtrl_alpha, abc_ic_go_search_api_mtrl_alpha, abc_ic_menu_copy_mtrl_am_alpha,
                abc_ic_menu_cut_mtrl_alpha, abc_ic_menu_moreoverflow_mtrl_alpha, abc_ic_menu_paste_mtrl_am_alpha,
                abc_ic_menu_selectall_mtrl_alpha, abc_ic_menu_share_mtrl_alpha, abc_ic_search_api_mtrl_alpha,
                abc_ic_voice_search_api_mtrl_alpha, abc_item_background_holo_dark, abc_item_background_holo_light,
                abc_list_divider_mtrl_alpha, abc_list_focused_holo, abc_list_longpressed_holo, abc_list_pressed_holo_dark,
                abc_list_pressed_holo_light, abc_list_selector_background_transition_holo_dark,
                abc_list_selector_background_transition_holo_light, abc_list_selector_disabled_holo_dark,
                abc_list_selector_disabled_holo_light, abc_list_selector_holo_dark, abc_list_selector_holo_light,
                abc_menu_hardkey_panel_mtrl_mult, abc_popup_background_mtrl_mult, abc_ratingbar_full_material,
                abc_scrubber_control_off_mtrl_alpha, abc_scrubber_control_to_pressed_mtrl_000, abc_scrubber_control_to_pressed_mtrl_005,
                abc_scrubber_primary_mtrl_alpha, abc_scrubber_track_mtrl_alpha, abc_seekbar_thumb_material, abc_seekbar_track_material,
                abc_spinner_mtrl_am_alpha, abc_spinner_textfield_background_material, abc_switch_thumb_material,
                abc_switch_track_mtrl_alpha, abc_tab_indicator_material, abc_tab_indicator_mtrl_alpha, abc_text_cursor_material,
                abc_textfield_activated_mtrl_alpha, abc_textfield_default_mtrl_alpha, abc_textfield_search_activated_mtrl_alpha,
                abc_textfield_search_default_mtrl_alpha, abc_textfield_search_material, design_fab_background, design_snackbar_background,
                hijri_date_picker_card, hijri_date_picker_card_selected, hijri_date_picker_oval, notification_template_icon_bg;
        }

        public partial class Id
        {
            public static int action0, action_bar, action_bar_activity_content, action_bar_container, action_bar_root, action_bar_spinner,
                action_bar_subtitle, action_bar_title, action_context_bar, action_divider, action_menu_divider, action_menu_presenter,
                action_mode_bar, action_mode_bar_stub, action_mode_close_button, activity_chooser_view_content, alertTitle, always,
                beginning, bottom, buttonPanel, calendarTableLayout, cancel_action, center, center_horizontal, center_vertical, checkbox,
                chronometer, clip_horizontal, clip_vertical, closeButton, collapseActionView, contentPanel, custom, customPanel,
                dashBoadLinerLayout, dayTextView, decor_content_parent, default_activity_button, design_menu_item_action_area,
                design_menu_item_action_area_stub, design_menu_item_text, design_navigation_view, disableHome, doneButton, edit_query, end,
                end_padder, enterAlways, enterAlwaysCollapsed, exitUntilCollapsed, expand_activities_button, expanded_menu, fill,
                fill_horizontal, fill_vertical, @fixed, home, homeAsUp, icon, ifRoom, image, info, item_touch_helper_previous_elevation,
                left, line1, line3, linearLayout, linearLayout2, listMode, list_item, m10TextView, m11TextView, m12TextView, m1TextView,
                m2TextView, m3TextView, m4TextView, m5TextView, m6TextView, m7TextView, m8TextView, m9TextView, media_actions, middle,
                mini, monthTextView, multiply, navigation_header_container, never, none, normal, numberPicker, okBT, parallax, parentPanel,
                pin, progress_circular, progress_horizontal, radio, right, screen, scroll, scrollIndicatorDown, scrollIndicatorUp,
                scrollView, scrollable, search_badge, search_bar, search_button, search_close_btn, search_edit_frame, search_go_btn,
                search_mag_icon, search_plate, search_src_text, search_voice_btn, select_dialog_listview, shortcut, showCustom, showHome,
                showTitle, snackbar_action, snackbar_text, snap, spacer, split_action_bar, src_atop, src_in, src_over, start,
                status_bar_latest_event_content, submit_area, tabMode, text, text2, textSpacerNoButtons, time, title, title_template, top,
                topPanel, up, useLogo, view_offset_helper, withText, wrap_content, yearTextView;
        }

        public partial class Integer
        {
            public static int abc_config_activityDefaultDur, abc_config_activityShortDur, abc_max_action_buttons,
                cancel_button_image_alpha, design_snackbar_text_max_lines, status_bar_notification_info_maxnum;
        }

        public partial class Layout
        {
            public static int abc_action_bar_title_item, abc_action_bar_up_container, abc_action_bar_view_list_nav_layout,
                abc_action_menu_item_layout, abc_action_menu_layout, abc_action_mode_bar, abc_action_mode_close_item_material,
                abc_activity_chooser_view, abc_activity_chooser_view_list_item, abc_alert_dialog_button_bar_material,
                abc_alert_dialog_material, abc_dialog_title_material, abc_expanded_menu_layout, abc_list_menu_item_checkbox,
                abc_list_menu_item_icon, abc_list_menu_item_layout, abc_list_menu_item_radio, abc_popup_menu_item_layout,
                abc_screen_content_include, abc_screen_simple, abc_screen_simple_overlay_action_mode, abc_screen_toolbar,
                abc_search_dropdown_item_icons_2line, abc_search_view, abc_select_dialog_material, design_layout_snackbar,
                design_layout_snackbar_include, design_layout_tab_icon, design_layout_tab_text, design_menu_item_action_area,
                design_navigation_item, design_navigation_item_header, design_navigation_item_separator, design_navigation_item_subheader,
                design_navigation_menu, design_navigation_menu_item, dialog_hijri_calendar, dialog_months, dialog_year,
                notification_media_action, notification_media_cancel_action, notification_template_big_media,
                notification_template_big_media_narrow, notification_template_lines, notification_template_media,
                notification_template_part_chronometer, notification_template_part_time, select_dialog_item_material,
                select_dialog_multichoice_material, select_dialog_singlechoice_material, support_simple_spinner_dropdown_item;
        }

        public partial class String
        {
            public static int April, August, December, February, January, July, June, March, May, November, October, September,
                abc_action_bar_home_description, abc_action_bar_home_description_format, abc_action_bar_home_subtitle_description_format,
                abc_action_bar_up_description, abc_action_menu_overflow_description, abc_action_mode_done,
                abc_activity_chooser_view_see_all, abc_activitychooserview_choose_application, abc_capital_off, abc_capital_on,
                abc_search_hint, abc_searchview_description_clear, abc_searchview_description_query, abc_searchview_description_search,
                abc_searchview_description_submit, abc_searchview_description_voice, abc_shareactionprovider_share_with,
                abc_shareactionprovider_share_with_application, abc_toolbar_collapse_description, appbar_scrolling_view_behavior,
                character_counter_pattern, dhu_alhijjah, dhu_alqadah, hijri_date_picker_cancel, hijri_date_picker_done,
                hijri_date_picker_year, jamada_i, jamada_ii, muharram, rabi_i, rabi_ii, rajab, ramadan, safar, shaban, shawal,
                status_bar_notification_info_overflow;
        }

        public partial class Style
        {
            public static int AlertDialog_AppCompat, AlertDialog_AppCompat_Light, Animation_AppCompat_Dialog,
                Animation_AppCompat_DropDownUp, Base_AlertDialog_AppCompat, Base_AlertDialog_AppCompat_Light,
                Base_Animation_AppCompat_Dialog, Base_Animation_AppCompat_DropDownUp, Base_DialogWindowTitle_AppCompat,
                Base_DialogWindowTitleBackground_AppCompat, Base_TextAppearance_AppCompat, Base_TextAppearance_AppCompat_Body1,
                Base_TextAppearance_AppCompat_Body2, Base_TextAppearance_AppCompat_Button, Base_TextAppearance_AppCompat_Caption,
                Base_TextAppearance_AppCompat_Display1, Base_TextAppearance_AppCompat_Display2, Base_TextAppearance_AppCompat_Display3,
                Base_TextAppearance_AppCompat_Display4, Base_TextAppearance_AppCompat_Headline, Base_TextAppearance_AppCompat_Inverse,
                Base_TextAppearance_AppCompat_Large, Base_TextAppearance_AppCompat_Large_Inverse,
                Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Large, Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Small,
                Base_TextAppearance_AppCompat_Medium, Base_TextAppearance_AppCompat_Medium_Inverse, Base_TextAppearance_AppCompat_Menu,
                Base_TextAppearance_AppCompat_SearchResult, Base_TextAppearance_AppCompat_SearchResult_Subtitle,
                Base_TextAppearance_AppCompat_SearchResult_Title, Base_TextAppearance_AppCompat_Small,
                Base_TextAppearance_AppCompat_Small_Inverse, Base_TextAppearance_AppCompat_Subhead,
                Base_TextAppearance_AppCompat_Subhead_Inverse, Base_TextAppearance_AppCompat_Title,
                Base_TextAppearance_AppCompat_Title_Inverse, Base_TextAppearance_AppCompat_Widget_ActionBar_Menu,
                Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle, Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse,
                Base_TextAppearance_AppCompat_Widget_ActionBar_Title, Base_TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse,
                Base_TextAppearance_AppCompat_Widget_ActionMode_Subtitle, Base_TextAppearance_AppCompat_Widget_ActionMode_Title,
                Base_TextAppearance_AppCompat_Widget_Button, Base_TextAppearance_AppCompat_Widget_Button_Inverse,
                Base_TextAppearance_AppCompat_Widget_DropDownItem, Base_TextAppearance_AppCompat_Widget_PopupMenu_Large,
                Base_TextAppearance_AppCompat_Widget_PopupMenu_Small, Base_TextAppearance_AppCompat_Widget_Switch,
                Base_TextAppearance_AppCompat_Widget_TextView_SpinnerItem, Base_TextAppearance_Widget_AppCompat_ExpandedMenu_Item,
                Base_TextAppearance_Widget_AppCompat_Toolbar_Subtitle, Base_TextAppearance_Widget_AppCompat_Toolbar_Title,
                Base_Theme_AppCompat, Base_Theme_AppCompat_CompactMenu, Base_Theme_AppCompat_Dialog, Base_Theme_AppCompat_Dialog_Alert,
                Base_Theme_AppCompat_Dialog_FixedSize, Base_Theme_AppCompat_Dialog_MinWidth, Base_Theme_AppCompat_DialogWhenLarge,
                Base_Theme_AppCompat_Light, Base_Theme_AppCompat_Light_DarkActionBar, Base_Theme_AppCompat_Light_Dialog,
                Base_Theme_AppCompat_Light_Dialog_Alert, Base_Theme_AppCompat_Light_Dialog_FixedSize,
                Base_Theme_AppCompat_Light_Dialog_MinWidth, Base_Theme_AppCompat_Light_DialogWhenLarge, Base_ThemeOverlay_AppCompat,
                Base_ThemeOverlay_AppCompat_ActionBar, Base_ThemeOverlay_AppCompat_Dark, Base_ThemeOverlay_AppCompat_Dark_ActionBar,
                Base_ThemeOverlay_AppCompat_Light, Base_V11_Theme_AppCompat_Dialog, Base_V11_Theme_AppCompat_Light_Dialog,
                Base_V12_Widget_AppCompat_AutoCompleteTextView, Base_V12_Widget_AppCompat_EditText, Base_V21_Theme_AppCompat,
                Base_V21_Theme_AppCompat_Dialog, Base_V21_Theme_AppCompat_Light, Base_V21_Theme_AppCompat_Light_Dialog,
                Base_V22_Theme_AppCompat, Base_V22_Theme_AppCompat_Light, Base_V23_Theme_AppCompat, Base_V23_Theme_AppCompat_Light,
                Base_V7_Theme_AppCompat, Base_V7_Theme_AppCompat_Dialog, Base_V7_Theme_AppCompat_Light,
                Base_V7_Theme_AppCompat_Light_Dialog, Base_V7_Widget_AppCompat_AutoCompleteTextView, Base_V7_Widget_AppCompat_EditText,
                Base_Widget_AppCompat_ActionBar, Base_Widget_AppCompat_ActionBar_Solid, Base_Widget_AppCompat_ActionBar_TabBar,
                Base_Widget_AppCompat_ActionBar_TabText, Base_Widget_AppCompat_ActionBar_TabView, Base_Widget_AppCompat_ActionButton,
                Base_Widget_AppCompat_ActionButton_CloseMode, Base_Widget_AppCompat_ActionButton_Overflow,
                Base_Widget_AppCompat_ActionMode, Base_Widget_AppCompat_ActivityChooserView, Base_Widget_AppCompat_AutoCompleteTextView,
                Base_Widget_AppCompat_Button, Base_Widget_AppCompat_Button_Borderless, Base_Widget_AppCompat_Button_Borderless_Colored,
                Base_Widget_AppCompat_Button_ButtonBar_AlertDialog, Base_Widget_AppCompat_Button_Colored,
                Base_Widget_AppCompat_Button_Small, Base_Widget_AppCompat_ButtonBar, Base_Widget_AppCompat_ButtonBar_AlertDialog,
                Base_Widget_AppCompat_CompoundButton_CheckBox, Base_Widget_AppCompat_CompoundButton_RadioButton,
                Base_Widget_AppCompat_CompoundButton_Switch, Base_Widget_AppCompat_DrawerArrowToggle,
                Base_Widget_AppCompat_DrawerArrowToggle_Common, Base_Widget_AppCompat_DropDownItem_Spinner, Base_Widget_AppCompat_EditText,
                Base_Widget_AppCompat_ImageButton, Base_Widget_AppCompat_Light_ActionBar, Base_Widget_AppCompat_Light_ActionBar_Solid,
                Base_Widget_AppCompat_Light_ActionBar_TabBar, Base_Widget_AppCompat_Light_ActionBar_TabText,
                Base_Widget_AppCompat_Light_ActionBar_TabText_Inverse, Base_Widget_AppCompat_Light_ActionBar_TabView,
                Base_Widget_AppCompat_Light_PopupMenu, Base_Widget_AppCompat_Light_PopupMenu_Overflow,
                Base_Widget_AppCompat_ListPopupWindow, Base_Widget_AppCompat_ListView, Base_Widget_AppCompat_ListView_DropDown,
                Base_Widget_AppCompat_ListView_Menu, Base_Widget_AppCompat_PopupMenu, Base_Widget_AppCompat_PopupMenu_Overflow,
                Base_Widget_AppCompat_PopupWindow, Base_Widget_AppCompat_ProgressBar, Base_Widget_AppCompat_ProgressBar_Horizontal,
                Base_Widget_AppCompat_RatingBar, Base_Widget_AppCompat_SearchView, Base_Widget_AppCompat_SearchView_ActionBar,
                Base_Widget_AppCompat_SeekBar, Base_Widget_AppCompat_Spinner, Base_Widget_AppCompat_Spinner_Underlined,
                Base_Widget_AppCompat_TextView_SpinnerItem, Base_Widget_AppCompat_Toolbar, Base_Widget_AppCompat_Toolbar_Button_Navigation,
                Base_Widget_Design_TabLayout, Platform_AppCompat, Platform_AppCompat_Light, Platform_ThemeOverlay_AppCompat,
                Platform_ThemeOverlay_AppCompat_Dark, Platform_ThemeOverlay_AppCompat_Light, Platform_V11_AppCompat,
                Platform_V11_AppCompat_Light, Platform_V14_AppCompat, Platform_V14_AppCompat_Light, Platform_Widget_AppCompat_Spinner,
                RtlOverlay_DialogWindowTitle_AppCompat, RtlOverlay_Widget_AppCompat_ActionBar_TitleItem,
                RtlOverlay_Widget_AppCompat_DialogTitle_Icon, RtlOverlay_Widget_AppCompat_PopupMenuItem,
                RtlOverlay_Widget_AppCompat_PopupMenuItem_InternalGroup, RtlOverlay_Widget_AppCompat_PopupMenuItem_Text,
                RtlOverlay_Widget_AppCompat_Search_DropDown, RtlOverlay_Widget_AppCompat_Search_DropDown_Icon1,
                RtlOverlay_Widget_AppCompat_Search_DropDown_Icon2, RtlOverlay_Widget_AppCompat_Search_DropDown_Query,
                RtlOverlay_Widget_AppCompat_Search_DropDown_Text, RtlOverlay_Widget_AppCompat_SearchView_MagIcon,
                RtlUnderlay_Widget_AppCompat_ActionButton, RtlUnderlay_Widget_AppCompat_ActionButton_Overflow, TextAppearance_AppCompat,
                TextAppearance_AppCompat_Body1, TextAppearance_AppCompat_Body2, TextAppearance_AppCompat_Button,
                TextAppearance_AppCompat_Caption, TextAppearance_AppCompat_Display1, TextAppearance_AppCompat_Display2,
                TextAppearance_AppCompat_Display3, TextAppearance_AppCompat_Display4, TextAppearance_AppCompat_Headline,
                TextAppearance_AppCompat_Inverse, TextAppearance_AppCompat_Large, TextAppearance_AppCompat_Large_Inverse,
                TextAppearance_AppCompat_Light_SearchResult_Subtitle, TextAppearance_AppCompat_Light_SearchResult_Title,
                TextAppearance_AppCompat_Light_Widget_PopupMenu_Large, TextAppearance_AppCompat_Light_Widget_PopupMenu_Small,
                TextAppearance_AppCompat_Medium, TextAppearance_AppCompat_Medium_Inverse, TextAppearance_AppCompat_Menu,
                TextAppearance_AppCompat_SearchResult_Subtitle, TextAppearance_AppCompat_SearchResult_Title,
                TextAppearance_AppCompat_Small, TextAppearance_AppCompat_Small_Inverse, TextAppearance_AppCompat_Subhead,
                TextAppearance_AppCompat_Subhead_Inverse, TextAppearance_AppCompat_Title, TextAppearance_AppCompat_Title_Inverse,
                TextAppearance_AppCompat_Widget_ActionBar_Menu, TextAppearance_AppCompat_Widget_ActionBar_Subtitle,
                TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse, TextAppearance_AppCompat_Widget_ActionBar_Title,
                TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse, TextAppearance_AppCompat_Widget_ActionMode_Subtitle,
                TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse, TextAppearance_AppCompat_Widget_ActionMode_Title,
                TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse, TextAppearance_AppCompat_Widget_Button,
                TextAppearance_AppCompat_Widget_Button_Inverse, TextAppearance_AppCompat_Widget_DropDownItem,
                TextAppearance_AppCompat_Widget_PopupMenu_Large, TextAppearance_AppCompat_Widget_PopupMenu_Small,
                TextAppearance_AppCompat_Widget_Switch, TextAppearance_AppCompat_Widget_TextView_SpinnerItem,
                TextAppearance_Design_CollapsingToolbar_Expanded, TextAppearance_Design_Counter, TextAppearance_Design_Counter_Overflow,
                TextAppearance_Design_Error, TextAppearance_Design_Hint, TextAppearance_Design_Snackbar_Message, TextAppearance_Design_Tab,
                TextAppearance_StatusBar_EventContent, TextAppearance_StatusBar_EventContent_Info,
                TextAppearance_StatusBar_EventContent_Line2, TextAppearance_StatusBar_EventContent_Time,
                TextAppearance_StatusBar_EventContent_Title, TextAppearance_Widget_AppCompat_ExpandedMenu_Item,
                TextAppearance_Widget_AppCompat_Toolbar_Subtitle, TextAppearance_Widget_AppCompat_Toolbar_Title, Theme_AppCompat,
                Theme_AppCompat_CompactMenu, Theme_AppCompat_Dialog, Theme_AppCompat_Dialog_Alert, Theme_AppCompat_Dialog_MinWidth,
                Theme_AppCompat_DialogWhenLarge, Theme_AppCompat_Light, Theme_AppCompat_Light_DarkActionBar, Theme_AppCompat_Light_Dialog,
                Theme_AppCompat_Light_Dialog_Alert, Theme_AppCompat_Light_Dialog_MinWidth, Theme_AppCompat_Light_DialogWhenLarge,
                Theme_AppCompat_Light_NoActionBar, Theme_AppCompat_NoActionBar, ThemeOverlay_AppCompat, ThemeOverlay_AppCompat_ActionBar,
                ThemeOverlay_AppCompat_Dark, ThemeOverlay_AppCompat_Dark_ActionBar, ThemeOverlay_AppCompat_Light,
                Widget_AppCompat_ActionBar, Widget_AppCompat_ActionBar_Solid, Widget_AppCompat_ActionBar_TabBar,
                Widget_AppCompat_ActionBar_TabText, Widget_AppCompat_ActionBar_TabView, Widget_AppCompat_ActionButton,
                Widget_AppCompat_ActionButton_CloseMode, Widget_AppCompat_ActionButton_Overflow, Widget_AppCompat_ActionMode,
                Widget_AppCompat_ActivityChooserView, Widget_AppCompat_AutoCompleteTextView, Widget_AppCompat_Button,
                Widget_AppCompat_Button_Borderless, Widget_AppCompat_Button_Borderless_Colored,
                Widget_AppCompat_Button_ButtonBar_AlertDialog, Widget_AppCompat_Button_Colored, Widget_AppCompat_Button_Small,
                Widget_AppCompat_ButtonBar, Widget_AppCompat_ButtonBar_AlertDialog, Widget_AppCompat_CompoundButton_CheckBox,
                Widget_AppCompat_CompoundButton_RadioButton, Widget_AppCompat_CompoundButton_Switch, Widget_AppCompat_DrawerArrowToggle,
                Widget_AppCompat_DropDownItem_Spinner, Widget_AppCompat_EditText, Widget_AppCompat_ImageButton,
                Widget_AppCompat_Light_ActionBar, Widget_AppCompat_Light_ActionBar_Solid, Widget_AppCompat_Light_ActionBar_Solid_Inverse,
                Widget_AppCompat_Light_ActionBar_TabBar, Widget_AppCompat_Light_ActionBar_TabBar_Inverse,
                Widget_AppCompat_Light_ActionBar_TabText, Widget_AppCompat_Light_ActionBar_TabText_Inverse,
                Widget_AppCompat_Light_ActionBar_TabView, Widget_AppCompat_Light_ActionBar_TabView_Inverse,
                Widget_AppCompat_Light_ActionButton, Widget_AppCompat_Light_ActionButton_CloseMode,
                Widget_AppCompat_Light_ActionButton_Overflow, Widget_AppCompat_Light_ActionMode_Inverse,
                Widget_AppCompat_Light_ActivityChooserView, Widget_AppCompat_Light_AutoCompleteTextView,
                Widget_AppCompat_Light_DropDownItem_Spinner, Widget_AppCompat_Light_ListPopupWindow,
                Widget_AppCompat_Light_ListView_DropDown, Widget_AppCompat_Light_PopupMenu, Widget_AppCompat_Light_PopupMenu_Overflow,
                Widget_AppCompat_Light_SearchView, Widget_AppCompat_Light_Spinner_DropDown_ActionBar, Widget_AppCompat_ListPopupWindow,
                Widget_AppCompat_ListView, Widget_AppCompat_ListView_DropDown, Widget_AppCompat_ListView_Menu, Widget_AppCompat_PopupMenu,
                Widget_AppCompat_PopupMenu_Overflow, Widget_AppCompat_PopupWindow, Widget_AppCompat_ProgressBar,
                Widget_AppCompat_ProgressBar_Horizontal, Widget_AppCompat_RatingBar, Widget_AppCompat_SearchView,
                Widget_AppCompat_SearchView_ActionBar, Widget_AppCompat_SeekBar, Widget_AppCompat_Spinner,
                Widget_AppCompat_Spinner_DropDown, Widget_AppCompat_Spinner_DropDown_ActionBar, Widget_AppCompat_Spinner_Underlined,
                Widget_AppCompat_TextView_SpinnerItem, Widget_AppCompat_Toolbar, Widget_AppCompat_Toolbar_Button_Navigation,
                Widget_Design_AppBarLayout, Widget_Design_CollapsingToolbar, Widget_Design_CoordinatorLayout,
                Widget_Design_FloatingActionButton, Widget_Design_NavigationView, Widget_Design_ScrimInsetsFrameLayout,
                Widget_Design_Snackbar, Widget_Design_TabLayout, Widget_Design_TextInputLayout;
        }

        public partial class Styleable
        {
            public static int ActionBar_background, ActionBar_backgroundSplit, ActionBar_backgroundStacked, ActionBar_contentInsetEnd,
                ActionBar_contentInsetLeft, ActionBar_contentInsetRight, ActionBar_contentInsetStart, ActionBar_customNavigationLayout,
                ActionBar_displayOptions, ActionBar_divider, ActionBar_elevation, ActionBar_height, ActionBar_hideOnContentScroll,
                ActionBar_homeAsUpIndicator, ActionBar_homeLayout, ActionBar_icon, ActionBar_indeterminateProgressStyle,
                ActionBar_itemPadding, ActionBar_logo, ActionBar_navigationMode, ActionBar_popupTheme, ActionBar_progressBarPadding,
                ActionBar_progressBarStyle, ActionBar_subtitle, ActionBar_subtitleTextStyle, ActionBar_title, ActionBar_titleTextStyle,
                ActionBarLayout_android_layout_gravity, ActionMenuItemView_android_minWidth, ActionMode_background,
                ActionMode_backgroundSplit, ActionMode_closeItemLayout, ActionMode_height, ActionMode_subtitleTextStyle,
                ActionMode_titleTextStyle, ActivityChooserView_expandActivityOverflowButtonDrawable,
                ActivityChooserView_initialActivityCount, AlertDialog_android_layout, AlertDialog_buttonPanelSideLayout,
                AlertDialog_listItemLayout, AlertDialog_listLayout, AlertDialog_multiChoiceItemLayout, AlertDialog_singleChoiceItemLayout,
                AppBarLayout_android_background, AppBarLayout_elevation, AppBarLayout_expanded,
                AppBarLayout_LayoutParams_layout_scrollFlags, AppBarLayout_LayoutParams_layout_scrollInterpolator,
                AppCompatTextView_android_textAppearance, AppCompatTextView_textAllCaps, ButtonBarLayout_allowStacking,
                CollapsingAppBarLayout_LayoutParams_layout_collapseMode,
                CollapsingAppBarLayout_LayoutParams_layout_collapseParallaxMultiplier, CollapsingToolbarLayout_collapsedTitleGravity,
                CollapsingToolbarLayout_collapsedTitleTextAppearance, CollapsingToolbarLayout_contentScrim,
                CollapsingToolbarLayout_expandedTitleGravity, CollapsingToolbarLayout_expandedTitleMargin,
                CollapsingToolbarLayout_expandedTitleMarginBottom, CollapsingToolbarLayout_expandedTitleMarginEnd,
                CollapsingToolbarLayout_expandedTitleMarginStart, CollapsingToolbarLayout_expandedTitleMarginTop,
                CollapsingToolbarLayout_expandedTitleTextAppearance, CollapsingToolbarLayout_statusBarScrim, CollapsingToolbarLayout_title,
                CollapsingToolbarLayout_titleEnabled, CollapsingToolbarLayout_toolbarId, CompoundButton_android_button,
                CompoundButton_buttonTint, CompoundButton_buttonTintMode, CoordinatorLayout_keylines,
                CoordinatorLayout_statusBarBackground, CoordinatorLayout_LayoutParams_android_layout_gravity,
                CoordinatorLayout_LayoutParams_layout_anchor, CoordinatorLayout_LayoutParams_layout_anchorGravity,
                CoordinatorLayout_LayoutParams_layout_behavior, CoordinatorLayout_LayoutParams_layout_keyline,
                DrawerArrowToggle_arrowHeadLength, DrawerArrowToggle_arrowShaftLength, DrawerArrowToggle_barLength,
                DrawerArrowToggle_color, DrawerArrowToggle_drawableSize, DrawerArrowToggle_gapBetweenBars, DrawerArrowToggle_spinBars,
                DrawerArrowToggle_thickness, FloatingActionButton_backgroundTint, FloatingActionButton_backgroundTintMode,
                FloatingActionButton_borderWidth, FloatingActionButton_elevation, FloatingActionButton_fabSize,
                FloatingActionButton_pressedTranslationZ, FloatingActionButton_rippleColor, ForegroundLinearLayout_android_foreground,
                ForegroundLinearLayout_android_foregroundGravity, ForegroundLinearLayout_foregroundInsidePadding,
                LinearLayoutCompat_android_baselineAligned, LinearLayoutCompat_android_baselineAlignedChildIndex,
                LinearLayoutCompat_android_gravity, LinearLayoutCompat_android_orientation, LinearLayoutCompat_android_weightSum,
                LinearLayoutCompat_divider, LinearLayoutCompat_dividerPadding, LinearLayoutCompat_measureWithLargestChild,
                LinearLayoutCompat_showDividers, LinearLayoutCompat_Layout_android_layout_gravity,
                LinearLayoutCompat_Layout_android_layout_height, LinearLayoutCompat_Layout_android_layout_weight,
                LinearLayoutCompat_Layout_android_layout_width, ListPopupWindow_android_dropDownHorizontalOffset,
                ListPopupWindow_android_dropDownVerticalOffset, MenuGroup_android_checkableBehavior, MenuGroup_android_enabled,
                MenuGroup_android_id, MenuGroup_android_menuCategory, MenuGroup_android_orderInCategory, MenuGroup_android_visible,
                MenuItem_actionLayout, MenuItem_actionProviderClass, MenuItem_actionViewClass, MenuItem_android_alphabeticShortcut,
                MenuItem_android_checkable, MenuItem_android_checked, MenuItem_android_enabled, MenuItem_android_icon, MenuItem_android_id,
                MenuItem_android_menuCategory, MenuItem_android_numericShortcut, MenuItem_android_onClick,
                MenuItem_android_orderInCategory, MenuItem_android_title, MenuItem_android_titleCondensed, MenuItem_android_visible,
                MenuItem_showAsAction, MenuView_android_headerBackground, MenuView_android_horizontalDivider,
                MenuView_android_itemBackground, MenuView_android_itemIconDisabledAlpha, MenuView_android_itemTextAppearance,
                MenuView_android_verticalDivider, MenuView_android_windowAnimationStyle, MenuView_preserveIconSpacing,
                NavigationView_android_background, NavigationView_android_fitsSystemWindows, NavigationView_android_maxWidth,
                NavigationView_elevation, NavigationView_headerLayout, NavigationView_itemBackground, NavigationView_itemIconTint,
                NavigationView_itemTextAppearance, NavigationView_itemTextColor, NavigationView_menu, PopupWindow_android_popupBackground,
                PopupWindow_overlapAnchor, PopupWindowBackgroundState_state_above_anchor, RecyclerView_android_orientation,
                RecyclerView_layoutManager, RecyclerView_reverseLayout, RecyclerView_spanCount, RecyclerView_stackFromEnd,
                ScrimInsetsFrameLayout_insetForeground, ScrollingViewBehavior_Params_behavior_overlapTop, SearchView_android_focusable,
                SearchView_android_imeOptions, SearchView_android_inputType, SearchView_android_maxWidth, SearchView_closeIcon,
                SearchView_commitIcon, SearchView_defaultQueryHint, SearchView_goIcon, SearchView_iconifiedByDefault, SearchView_layout,
                SearchView_queryBackground, SearchView_queryHint, SearchView_searchHintIcon, SearchView_searchIcon,
                SearchView_submitBackground, SearchView_suggestionRowLayout, SearchView_voiceIcon, SnackbarLayout_android_maxWidth,
                SnackbarLayout_elevation, SnackbarLayout_maxActionInlineWidth, Spinner_android_dropDownWidth,
                Spinner_android_popupBackground, Spinner_android_prompt, Spinner_popupTheme, SwitchCompat_android_textOff,
                SwitchCompat_android_textOn, SwitchCompat_android_thumb, SwitchCompat_showText, SwitchCompat_splitTrack,
                SwitchCompat_switchMinWidth, SwitchCompat_switchPadding, SwitchCompat_switchTextAppearance, SwitchCompat_thumbTextPadding,
                SwitchCompat_track, TabLayout_tabBackground, TabLayout_tabContentStart, TabLayout_tabGravity, TabLayout_tabIndicatorColor,
                TabLayout_tabIndicatorHeight, TabLayout_tabMaxWidth, TabLayout_tabMinWidth, TabLayout_tabMode, TabLayout_tabPadding,
                TabLayout_tabPaddingBottom, TabLayout_tabPaddingEnd, TabLayout_tabPaddingStart, TabLayout_tabPaddingTop,
                TabLayout_tabSelectedTextColor, TabLayout_tabTextAppearance, TabLayout_tabTextColor, TextAppearance_android_shadowColor,
                TextAppearance_android_shadowDx, TextAppearance_android_shadowDy, TextAppearance_android_shadowRadius,
                TextAppearance_android_textColor, TextAppearance_android_textSize, TextAppearance_android_textStyle,
                TextAppearance_android_typeface, TextAppearance_textAllCaps, TextInputLayout_android_hint,
                TextInputLayout_android_textColorHint, TextInputLayout_counterEnabled, TextInputLayout_counterMaxLength,
                TextInputLayout_counterOverflowTextAppearance, TextInputLayout_counterTextAppearance, TextInputLayout_errorEnabled,
                TextInputLayout_errorTextAppearance, TextInputLayout_hintAnimationEnabled, TextInputLayout_hintTextAppearance,
                Theme_actionBarDivider, Theme_actionBarItemBackground, Theme_actionBarPopupTheme, Theme_actionBarSize,
                Theme_actionBarSplitStyle, Theme_actionBarStyle, Theme_actionBarTabBarStyle, Theme_actionBarTabStyle,
                Theme_actionBarTabTextStyle, Theme_actionBarTheme, Theme_actionBarWidgetTheme, Theme_actionButtonStyle,
                Theme_actionDropDownStyle, Theme_actionMenuTextAppearance, Theme_actionMenuTextColor, Theme_actionModeBackground,
                Theme_actionModeCloseButtonStyle, Theme_actionModeCloseDrawable, Theme_actionModeCopyDrawable, Theme_actionModeCutDrawable,
                Theme_actionModeFindDrawable, Theme_actionModePasteDrawable, Theme_actionModePopupWindowStyle,
                Theme_actionModeSelectAllDrawable, Theme_actionModeShareDrawable, Theme_actionModeSplitBackground, Theme_actionModeStyle,
                Theme_actionModeWebSearchDrawable, Theme_actionOverflowButtonStyle, Theme_actionOverflowMenuStyle,
                Theme_activityChooserViewStyle, Theme_alertDialogButtonGroupStyle, Theme_alertDialogCenterButtons, Theme_alertDialogStyle,
                Theme_alertDialogTheme, Theme_android_windowAnimationStyle, Theme_android_windowIsFloating,
                Theme_autoCompleteTextViewStyle, Theme_borderlessButtonStyle, Theme_buttonBarButtonStyle,
                Theme_buttonBarNegativeButtonStyle, Theme_buttonBarNeutralButtonStyle, Theme_buttonBarPositiveButtonStyle,
                Theme_buttonBarStyle, Theme_buttonStyle, Theme_buttonStyleSmall, Theme_checkboxStyle, Theme_checkedTextViewStyle,
                Theme_colorAccent, Theme_colorButtonNormal, Theme_colorControlActivated, Theme_colorControlHighlight,
                Theme_colorControlNormal, Theme_colorPrimary, Theme_colorPrimaryDark, Theme_colorSwitchThumbNormal,
                Theme_controlBackground, Theme_dialogPreferredPadding, Theme_dialogTheme, Theme_dividerHorizontal, Theme_dividerVertical,
                Theme_dropDownListViewStyle, Theme_dropdownListPreferredItemHeight, Theme_editTextBackground, Theme_editTextColor,
                Theme_editTextStyle, Theme_homeAsUpIndicator, Theme_imageButtonStyle, Theme_listChoiceBackgroundIndicator,
                Theme_listDividerAlertDialog, Theme_listPopupWindowStyle, Theme_listPreferredItemHeight,
                Theme_listPreferredItemHeightLarge, Theme_listPreferredItemHeightSmall, Theme_listPreferredItemPaddingLeft,
                Theme_listPreferredItemPaddingRight, Theme_panelBackground, Theme_panelMenuListTheme, Theme_panelMenuListWidth,
                Theme_popupMenuStyle, Theme_popupWindowStyle, Theme_radioButtonStyle, Theme_ratingBarStyle, Theme_searchViewStyle,
                Theme_seekBarStyle, Theme_selectableItemBackground, Theme_selectableItemBackgroundBorderless,
                Theme_spinnerDropDownItemStyle, Theme_spinnerStyle, Theme_switchStyle, Theme_textAppearanceLargePopupMenu,
                Theme_textAppearanceListItem, Theme_textAppearanceListItemSmall, Theme_textAppearanceSearchResultSubtitle,
                Theme_textAppearanceSearchResultTitle, Theme_textAppearanceSmallPopupMenu, Theme_textColorAlertDialogListItem,
                Theme_textColorSearchUrl, Theme_toolbarNavigationButtonStyle, Theme_toolbarStyle, Theme_windowActionBar,
                Theme_windowActionBarOverlay, Theme_windowActionModeOverlay, Theme_windowFixedHeightMajor, Theme_windowFixedHeightMinor,
                Theme_windowFixedWidthMajor, Theme_windowFixedWidthMinor, Theme_windowMinWidthMajor, Theme_windowMinWidthMinor,
                Theme_windowNoTitle, Toolbar_android_gravity, Toolbar_android_minHeight, Toolbar_collapseContentDescription,
                Toolbar_collapseIcon, Toolbar_contentInsetEnd, Toolbar_contentInsetLeft, Toolbar_contentInsetRight,
                Toolbar_contentInsetStart, Toolbar_logo, Toolbar_logoDescription, Toolbar_maxButtonHeight,
                Toolbar_navigationContentDescription, Toolbar_navigationIcon, Toolbar_popupTheme, Toolbar_subtitle,
                Toolbar_subtitleTextAppearance, Toolbar_subtitleTextColor, Toolbar_title, Toolbar_titleMarginBottom,
                Toolbar_titleMarginEnd, Toolbar_titleMarginStart, Toolbar_titleMarginTop, Toolbar_titleMargins,
                Toolbar_titleTextAppearance, Toolbar_titleTextColor, View_android_focusable, View_android_theme, View_paddingEnd,
                View_paddingStart, View_theme, ViewBackgroundHelper_android_background, ViewBackgroundHelper_backgroundTint,
                ViewBackgroundHelper_backgroundTintMode, ViewStubCompat_android_id, ViewStubCompat_android_inflatedId,
                ViewStubCompat_android_layout;
            /// <summary>
            /// These arrays start as null. In the library's generated class, each one is
            /// initialised with the attribute ids of its styleable.
            /// </summary>
            public static int[] ActionBar, ActionBarLayout, ActionMenuItemView, ActionMenuView, ActionMode, ActivityChooserView,
                AlertDialog, AppBarLayout, AppBarLayout_LayoutParams, AppCompatTextView, ButtonBarLayout,
                CollapsingAppBarLayout_LayoutParams, CollapsingToolbarLayout, CompoundButton, CoordinatorLayout,
                CoordinatorLayout_LayoutParams, DrawerArrowToggle, FloatingActionButton, ForegroundLinearLayout, LinearLayoutCompat,
                LinearLayoutCompat_Layout, ListPopupWindow, MenuGroup, MenuItem, MenuView, NavigationView, PopupWindow,
                PopupWindowBackgroundState, RecyclerView, ScrimInsetsFrameLayout, ScrollingViewBehavior_Params, SearchView, SnackbarLayout,
                Spinner, SwitchCompat, TabLayout, TextAppearance, TextInputLayout, Theme, Toolbar, View, ViewBackgroundHelper,
                ViewStubCompat;
        }
    }
}

namespace blocke.waitingdots
{
    public partial class Resource
    {
        public partial class Attribute
        {
            public static int autoplay, dotsColor, jumpHeight, period;
        }

        public partial class Id
        {
            public static int dot1, dot2, dot3;
        }

        public partial class Layout
        {
            public static int dots_text_view;
        }

        public partial class Styleable
        {
            public static int WaitingDots_android_textColor, WaitingDots_android_textSize, WaitingDots_autoplay, WaitingDots_dotsColor,
                WaitingDots_jumpHeight, WaitingDots_period;
            public static int[] WaitingDots;
        }
    }
}

namespace blocke.circleimageview
{
    public partial class Resource
    {
        public partial class Attribute
        {
            public static int civ_border_color, civ_border_overlay, civ_border_width, civ_fill_color;
        }

        public partial class Styleable
        {
            public static int CircleImageView_civ_border_color, CircleImageView_civ_border_overlay, CircleImageView_civ_border_width,
                CircleImageView_civ_fill_color;
            public static int[] CircleImageView;
        }
    }
}

namespace blocke.TextDrawable
{
    public partial class Resource
    {
        public partial class String
        {
            public static int library_name;
        }
    }
}
