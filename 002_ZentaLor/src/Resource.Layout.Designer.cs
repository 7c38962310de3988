#pragma warning disable 1591

namespace ZentaLor {
    
    
    public partial class Resource {
        
        public partial class Id {
            
            static Id() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public class Integer {
            
            // aapt resource value: 0x7f060001
            public const int abc_config_activityDefaultDur = 2131099649;
            
            // aapt resource value: 0x7f060002
            public const int abc_config_activityShortDur = 2131099650;
            
            // aapt resource value: 0x7f060003
            public const int cancel_button_image_alpha = 2131099651;
            
            // aapt resource value: 0x7f060004
            public const int config_tooltipAnimTime = 2131099652;
            
            // aapt resource value: 0x7f060000
            public const int google_play_services_version = 2131099648;
            
            // aapt resource value: 0x7f060005
            public const int status_bar_notification_info_maxnum = 2131099653;
            
            static Integer() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer() {
            }
        }
        
        public class String {
            
            // aapt resource value: 0x7f05001f
            public const int abc_action_bar_home_description = 2131034143;
            
            // aapt resource value: 0x7f050020
            public const int abc_action_bar_up_description = 2131034144;
            
            // aapt resource value: 0x7f050021
            public const int abc_action_menu_overflow_description = 2131034145;
            
            // aapt resource value: 0x7f050022
            public const int abc_action_mode_done = 2131034146;
            
            // aapt resource value: 0x7f050023
            public const int abc_activity_chooser_view_see_all = 2131034147;
            
            // aapt resource value: 0x7f050024
            public const int abc_activitychooserview_choose_application = 2131034148;
            
            // aapt resource value: 0x7f050025
            public const int abc_capital_off = 2131034149;
            
            // aapt resource value: 0x7f050026
            public const int abc_capital_on = 2131034150;
            
            // aapt resource value: 0x7f050031
            public const int abc_font_family_body_1_material = 2131034161;
            
            // aapt resource value: 0x7f050032
            public const int abc_font_family_body_2_material = 2131034162;
            
            // aapt resource value: 0x7f050033
            public const int abc_font_family_button_material = 2131034163;
            
            // aapt resource value: 0x7f050034
            public const int abc_font_family_caption_material = 2131034164;
            
            // aapt resource value: 0x7f050035
            public const int abc_font_family_display_1_material = 2131034165;
            
            // aapt resource value: 0x7f050036
            public const int abc_font_family_display_2_material = 2131034166;
            
            // aapt resource value: 0x7f050037
            public const int abc_font_family_display_3_material = 2131034167;
            
            // aapt resource value: 0x7f050038
            public const int abc_font_family_display_4_material = 2131034168;
            
            // aapt resource value: 0x7f050039
            public const int abc_font_family_headline_material = 2131034169;
            
            // aapt resource value: 0x7f05003a
            public const int abc_font_family_menu_material = 2131034170;
            
            // aapt resource value: 0x7f05003b
            public const int abc_font_family_subhead_material = 2131034171;
            
            // aapt resource value: 0x7f05003c
            public const int abc_font_family_title_material = 2131034172;
            
            // aapt resource value: 0x7f050027
            public const int abc_search_hint = 2131034151;
            
            // aapt resource value: 0x7f050028
            public const int abc_searchview_description_clear = 2131034152;
            
            // aapt resource value: 0x7f050029
            public const int abc_searchview_description_query = 2131034153;
            
            // aapt resource value: 0x7f05002a
            public const int abc_searchview_description_search = 2131034154;
            
            // aapt resource value: 0x7f05002b
            public const int abc_searchview_description_submit = 2131034155;
            
            // aapt resource value: 0x7f05002c
            public const int abc_searchview_description_voice = 2131034156;
            
            // aapt resource value: 0x7f05002d
            public const int abc_shareactionprovider_share_with = 2131034157;
            
            // aapt resource value: 0x7f05002e
            public const int abc_shareactionprovider_share_with_application = 2131034158;
            
            // aapt resource value: 0x7f05002f
            public const int abc_toolbar_collapse_description = 2131034159;
            
            // aapt resource value: 0x7f050001
            public const int auth_google_play_services_client_facebook_display_name = 2131034113;
            
            // aapt resource value: 0x7f050000
            public const int auth_google_play_services_client_google_display_name = 2131034112;
            
            // aapt resource value: 0x7f050018
            public const int common_google_play_services_api_unavailable_text = 2131034136;
            
            // aapt resource value: 0x7f05000a
            public const int common_google_play_services_enable_button = 2131034122;
            
            // aapt resource value: 0x7f050009
            public const int common_google_play_services_enable_text = 2131034121;
            
            // aapt resource value: 0x7f050008
            public const int common_google_play_services_enable_title = 2131034120;
            
            // aapt resource value: 0x7f050007
            public const int common_google_play_services_install_button = 2131034119;
            
            // aapt resource value: 0x7f050005
            public const int common_google_play_services_install_text_phone = 2131034117;
            
            // aapt resource value: 0x7f050006
            public const int common_google_play_services_install_text_tablet = 2131034118;
            
            // aapt resource value: 0x7f050004
            public const int common_google_play_services_install_title = 2131034116;
            
            // aapt resource value: 0x7f050013
            public const int common_google_play_services_invalid_account_text = 2131034131;
            
            // aapt resource value: 0x7f050012
            public const int common_google_play_services_invalid_account_title = 2131034130;
            
            // aapt resource value: 0x7f050011
            public const int common_google_play_services_network_error_text = 2131034129;
            
            // aapt resource value: 0x7f050010
            public const int common_google_play_services_network_error_title = 2131034128;
            
            // aapt resource value: 0x7f050003
            public const int common_google_play_services_notification_ticker = 2131034115;
            
            // aapt resource value: 0x7f05001c
            public const int common_google_play_services_restricted_profile_text = 2131034140;
            
            // aapt resource value: 0x7f05001b
            public const int common_google_play_services_restricted_profile_title = 2131034139;
            
            // aapt resource value: 0x7f05001a
            public const int common_google_play_services_sign_in_failed_text = 2131034138;
            
            // aapt resource value: 0x7f050019
            public const int common_google_play_services_sign_in_failed_title = 2131034137;
            
            // aapt resource value: 0x7f050002
            public const int common_google_play_services_unknown_issue = 2131034114;
            
            // aapt resource value: 0x7f050015
            public const int common_google_play_services_unsupported_text = 2131034133;
            
            // aapt resource value: 0x7f050014
            public const int common_google_play_services_unsupported_title = 2131034132;
            
            // aapt resource value: 0x7f050016
            public const int common_google_play_services_update_button = 2131034134;
            
            // aapt resource value: 0x7f05000c
            public const int common_google_play_services_update_text = 2131034124;
            
            // aapt resource value: 0x7f05000b
            public const int common_google_play_services_update_title = 2131034123;
            
            // aapt resource value: 0x7f05000f
            public const int common_google_play_services_updating_text = 2131034127;
            
            // aapt resource value: 0x7f05000e
            public const int common_google_play_services_updating_title = 2131034126;
            
            // aapt resource value: 0x7f05000d
            public const int common_google_play_services_wear_update_text = 2131034125;
            
            // aapt resource value: 0x7f050017
            public const int common_open_on_phone = 2131034135;
            
            // aapt resource value: 0x7f05001d
            public const int common_signin_button_text = 2131034141;
            
            // aapt resource value: 0x7f05001e
            public const int common_signin_button_text_long = 2131034142;
            
            // aapt resource value: 0x7f050042
            public const int hockeyapp_crash_dialog_app_name_fallback = 2131034178;
            
            // aapt resource value: 0x7f050043
            public const int hockeyapp_crash_dialog_message = 2131034179;
            
            // aapt resource value: 0x7f050044
            public const int hockeyapp_crash_dialog_negative_button = 2131034180;
            
            // aapt resource value: 0x7f050045
            public const int hockeyapp_crash_dialog_neutral_button = 2131034181;
            
            // aapt resource value: 0x7f050046
            public const int hockeyapp_crash_dialog_positive_button = 2131034182;
            
            // aapt resource value: 0x7f050047
            public const int hockeyapp_crash_dialog_title = 2131034183;
            
            // aapt resource value: 0x7f050048
            public const int hockeyapp_dialog_error_message = 2131034184;
            
            // aapt resource value: 0x7f050049
            public const int hockeyapp_dialog_error_title = 2131034185;
            
            // aapt resource value: 0x7f05004a
            public const int hockeyapp_dialog_negative_button = 2131034186;
            
            // aapt resource value: 0x7f05004b
            public const int hockeyapp_dialog_positive_button = 2131034187;
            
            // aapt resource value: 0x7f05004c
            public const int hockeyapp_download_failed_dialog_message = 2131034188;
            
            // aapt resource value: 0x7f05004d
            public const int hockeyapp_download_failed_dialog_negative_button = 2131034189;
            
            // aapt resource value: 0x7f05004e
            public const int hockeyapp_download_failed_dialog_positive_button = 2131034190;
            
            // aapt resource value: 0x7f05004f
            public const int hockeyapp_download_failed_dialog_title = 2131034191;
            
            // aapt resource value: 0x7f050050
            public const int hockeyapp_error_no_network_message = 2131034192;
            
            // aapt resource value: 0x7f050051
            public const int hockeyapp_expiry_info_text = 2131034193;
            
            // aapt resource value: 0x7f050052
            public const int hockeyapp_expiry_info_title = 2131034194;
            
            // aapt resource value: 0x7f050053
            public const int hockeyapp_feedback_attach_file = 2131034195;
            
            // aapt resource value: 0x7f050054
            public const int hockeyapp_feedback_attach_picture = 2131034196;
            
            // aapt resource value: 0x7f050055
            public const int hockeyapp_feedback_attachment_button_text = 2131034197;
            
            // aapt resource value: 0x7f050056
            public const int hockeyapp_feedback_attachment_error = 2131034198;
            
            // aapt resource value: 0x7f050057
            public const int hockeyapp_feedback_attachment_loading = 2131034199;
            
            // aapt resource value: 0x7f050058
            public const int hockeyapp_feedback_email_hint = 2131034200;
            
            // aapt resource value: 0x7f050059
            public const int hockeyapp_feedback_failed_text = 2131034201;
            
            // aapt resource value: 0x7f05005a
            public const int hockeyapp_feedback_failed_title = 2131034202;
            
            // aapt resource value: 0x7f05005b
            public const int hockeyapp_feedback_fetching_feedback_text = 2131034203;
            
            // aapt resource value: 0x7f05005c
            public const int hockeyapp_feedback_generic_error = 2131034204;
            
            // aapt resource value: 0x7f05005d
            public const int hockeyapp_feedback_last_updated_text = 2131034205;
            
            // aapt resource value: 0x7f05005e
            public const int hockeyapp_feedback_max_attachments_allowed = 2131034206;
            
            // aapt resource value: 0x7f05005f
            public const int hockeyapp_feedback_message_hint = 2131034207;
            
            // aapt resource value: 0x7f050060
            public const int hockeyapp_feedback_name_hint = 2131034208;
            
            // aapt resource value: 0x7f050061
            public const int hockeyapp_feedback_refresh_button_text = 2131034209;
            
            // aapt resource value: 0x7f050062
            public const int hockeyapp_feedback_response_button_text = 2131034210;
            
            // aapt resource value: 0x7f050063
            public const int hockeyapp_feedback_select_file = 2131034211;
            
            // aapt resource value: 0x7f050064
            public const int hockeyapp_feedback_select_picture = 2131034212;
            
            // aapt resource value: 0x7f050065
            public const int hockeyapp_feedback_send_button_text = 2131034213;
            
            // aapt resource value: 0x7f050066
            public const int hockeyapp_feedback_send_generic_error = 2131034214;
            
            // aapt resource value: 0x7f050067
            public const int hockeyapp_feedback_send_network_error = 2131034215;
            
            // aapt resource value: 0x7f050068
            public const int hockeyapp_feedback_sending_feedback_text = 2131034216;
            
            // aapt resource value: 0x7f050069
            public const int hockeyapp_feedback_subject_hint = 2131034217;
            
            // aapt resource value: 0x7f05006a
            public const int hockeyapp_feedback_title = 2131034218;
            
            // aapt resource value: 0x7f05006b
            public const int hockeyapp_feedback_validate_email_empty = 2131034219;
            
            // aapt resource value: 0x7f05006c
            public const int hockeyapp_feedback_validate_email_error = 2131034220;
            
            // aapt resource value: 0x7f05006d
            public const int hockeyapp_feedback_validate_name_error = 2131034221;
            
            // aapt resource value: 0x7f05006e
            public const int hockeyapp_feedback_validate_subject_error = 2131034222;
            
            // aapt resource value: 0x7f05006f
            public const int hockeyapp_feedback_validate_text_error = 2131034223;
            
            // aapt resource value: 0x7f050070
            public const int hockeyapp_login_email_hint = 2131034224;
            
            // aapt resource value: 0x7f050071
            public const int hockeyapp_login_headline_text = 2131034225;
            
            // aapt resource value: 0x7f050072
            public const int hockeyapp_login_headline_text_email_only = 2131034226;
            
            // aapt resource value: 0x7f050073
            public const int hockeyapp_login_login_button_text = 2131034227;
            
            // aapt resource value: 0x7f050074
            public const int hockeyapp_login_missing_credentials_toast = 2131034228;
            
            // aapt resource value: 0x7f050075
            public const int hockeyapp_login_password_hint = 2131034229;
            
            // aapt resource value: 0x7f050076
            public const int hockeyapp_paint_dialog_message = 2131034230;
            
            // aapt resource value: 0x7f050077
            public const int hockeyapp_paint_dialog_negative_button = 2131034231;
            
            // aapt resource value: 0x7f050078
            public const int hockeyapp_paint_dialog_neutral_button = 2131034232;
            
            // aapt resource value: 0x7f050079
            public const int hockeyapp_paint_dialog_positive_button = 2131034233;
            
            // aapt resource value: 0x7f05007a
            public const int hockeyapp_paint_indicator_toast = 2131034234;
            
            // aapt resource value: 0x7f05007b
            public const int hockeyapp_paint_menu_clear = 2131034235;
            
            // aapt resource value: 0x7f05007c
            public const int hockeyapp_paint_menu_save = 2131034236;
            
            // aapt resource value: 0x7f05007d
            public const int hockeyapp_paint_menu_undo = 2131034237;
            
            // aapt resource value: 0x7f05007e
            public const int hockeyapp_permission_dialog_negative_button = 2131034238;
            
            // aapt resource value: 0x7f05007f
            public const int hockeyapp_permission_dialog_positive_button = 2131034239;
            
            // aapt resource value: 0x7f050080
            public const int hockeyapp_permission_update_message = 2131034240;
            
            // aapt resource value: 0x7f050081
            public const int hockeyapp_permission_update_title = 2131034241;
            
            // aapt resource value: 0x7f050082
            public const int hockeyapp_update_button = 2131034242;
            
            // aapt resource value: 0x7f050083
            public const int hockeyapp_update_dialog_message = 2131034243;
            
            // aapt resource value: 0x7f050084
            public const int hockeyapp_update_dialog_negative_button = 2131034244;
            
            // aapt resource value: 0x7f050085
            public const int hockeyapp_update_dialog_positive_button = 2131034245;
            
            // aapt resource value: 0x7f050086
            public const int hockeyapp_update_dialog_title = 2131034246;
            
            // aapt resource value: 0x7f050087
            public const int hockeyapp_update_mandatory_toast = 2131034247;
            
            // aapt resource value: 0x7f050088
            public const int hockeyapp_update_version_details_label = 2131034248;
            
            // aapt resource value: 0x7f050041
            public const int library_name = 2131034177;
            
            // aapt resource value: 0x7f050030
            public const int search_menu_title = 2131034160;
            
            // aapt resource value: 0x7f050040
            public const int signature_pad_caption_text = 2131034176;
            
            // aapt resource value: 0x7f05003e
            public const int signature_pad_clear_label_text = 2131034174;
            
            // aapt resource value: 0x7f05003f
            public const int signature_pad_prompt_text = 2131034175;
            
            // aapt resource value: 0x7f05003d
            public const int status_bar_notification_info_overflow = 2131034173;
            
            static String() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
        
        public partial class Layout {
            
            // aapt resource value: 0x7f030000
            public const int abc_action_bar_title_item = 2130903040;
            
            // aapt resource value: 0x7f030001
            public const int abc_action_bar_up_container = 2130903041;
            
            // aapt resource value: 0x7f030002
            public const int abc_action_menu_item_layout = 2130903042;
            
            // aapt resource value: 0x7f030003
            public const int abc_action_menu_layout = 2130903043;
            
            // aapt resource value: 0x7f030004
            public const int abc_action_mode_bar = 2130903044;
            
            // aapt resource value: 0x7f030005
            public const int abc_action_mode_close_item_material = 2130903045;
            
            // aapt resource value: 0x7f030006
            public const int abc_activity_chooser_view = 2130903046;
            
            // aapt resource value: 0x7f030007
            public const int abc_activity_chooser_view_list_item = 2130903047;
            
            // aapt resource value: 0x7f030008
            public const int abc_alert_dialog_button_bar_material = 2130903048;
            
            // aapt resource value: 0x7f030009
            public const int abc_alert_dialog_material = 2130903049;
            
            // aapt resource value: 0x7f03000a
            public const int abc_alert_dialog_title_material = 2130903050;
            
            // aapt resource value: 0x7f03000b
            public const int abc_dialog_title_material = 2130903051;
            
            // aapt resource value: 0x7f03000c
            public const int abc_expanded_menu_layout = 2130903052;
            
            // aapt resource value: 0x7f03000d
            public const int abc_list_menu_item_checkbox = 2130903053;
            
            // aapt resource value: 0x7f03000e
            public const int abc_list_menu_item_icon = 2130903054;
            
            // aapt resource value: 0x7f03000f
            public const int abc_list_menu_item_layout = 2130903055;
            
            // aapt resource value: 0x7f030010
            public const int abc_list_menu_item_radio = 2130903056;
            
            // aapt resource value: 0x7f030011
            public const int abc_popup_menu_header_item_layout = 2130903057;
            
            // aapt resource value: 0x7f030012
            public const int abc_popup_menu_item_layout = 2130903058;
            
            // aapt resource value: 0x7f030013
            public const int abc_screen_content_include = 2130903059;
            
            // aapt resource value: 0x7f030014
            public const int abc_screen_simple = 2130903060;
            
            // aapt resource value: 0x7f030015
            public const int abc_screen_simple_overlay_action_mode = 2130903061;
            
            // aapt resource value: 0x7f030016
            public const int abc_screen_toolbar = 2130903062;
            
            // aapt resource value: 0x7f030017
            public const int abc_search_dropdown_item_icons_2line = 2130903063;
            
            // aapt resource value: 0x7f030018
            public const int abc_search_view = 2130903064;
            
            // aapt resource value: 0x7f030019
            public const int abc_select_dialog_material = 2130903065;
            
            // aapt resource value: 0x7f03001a
            public const int activity_assignment_photos = 2130903066;
            
            // aapt resource value: 0x7f03001b
            public const int activity_change_assignment_status = 2130903067;
            
            // aapt resource value: 0x7f03001c
            public const int activity_lotcertification_list = 2130903068;
            
            // aapt resource value: 0x7f03001d
            public const int activity_lotoverview_details = 2130903069;
            
            // aapt resource value: 0x7f03001e
            public const int activity_lotoverview_list = 2130903070;
            
            // aapt resource value: 0x7f03001f
            public const int activity_personal_property_report = 2130903071;
            
            // aapt resource value: 0x7f030020
            public const int activity_personal_property_report_phone = 2130903072;
            
            // aapt resource value: 0x7f030021
            public const int adddebtoraddress = 2130903073;
            
            // aapt resource value: 0x7f030022
            public const int addpaycard = 2130903074;
            
            // aapt resource value: 0x7f030023
            public const int addpaycardlineitem = 2130903075;
            
            // aapt resource value: 0x7f030024
            public const int address = 2130903076;
            
            // aapt resource value: 0x7f030025
            public const int addressblack = 2130903077;
            
            // aapt resource value: 0x7f030026
            public const int addresslist = 2130903078;
            
            // aapt resource value: 0x7f030027
            public const int addresslistresults = 2130903079;
            
            // aapt resource value: 0x7f030028
            public const int addresslistsearch = 2130903080;
            
            // aapt resource value: 0x7f030029
            public const int addresswhite = 2130903081;
            
            // aapt resource value: 0x7f03002a
            public const int addupdate = 2130903082;
            
            // aapt resource value: 0x7f03002b
            public const int adduserpin = 2130903083;
            
            // aapt resource value: 0x7f03002c
            public const int adjuster = 2130903084;
            
            // aapt resource value: 0x7f03002d
            public const int adjuster_old = 2130903085;
            
            // aapt resource value: 0x7f03002e
            public const int adminchallenge = 2130903086;
            
            // aapt resource value: 0x7f03002f
            public const int asset = 2130903087;
            
            // aapt resource value: 0x7f030030
            public const int asset_old = 2130903088;
            
            // aapt resource value: 0x7f030031
            public const int assetrecovery = 2130903089;
            
            // aapt resource value: 0x7f030032
            public const int assetrecovery_asset = 2130903090;
            
            // aapt resource value: 0x7f030033
            public const int assetrecovery_assetphone = 2130903091;
            
            // aapt resource value: 0x7f030034
            public const int assetrecovery_full = 2130903092;
            
            // aapt resource value: 0x7f030035
            public const int assetrecovery_fullphone = 2130903093;
            
            // aapt resource value: 0x7f030036
            public const int assetrecovery_header = 2130903094;
            
            // aapt resource value: 0x7f030037
            public const int assetrecovery_headerphone = 2130903095;
            
            // aapt resource value: 0x7f030038
            public const int assetrecovery_notes = 2130903096;
            
            // aapt resource value: 0x7f030039
            public const int assetrecovery_notesphone = 2130903097;
            
            // aapt resource value: 0x7f03003a
            public const int assetrecovery_policeagency = 2130903098;
            
            // aapt resource value: 0x7f03003b
            public const int assetrecovery_policeagencyphone = 2130903099;
            
            // aapt resource value: 0x7f03003c
            public const int assetrecovery_recoveryaddress = 2130903100;
            
            // aapt resource value: 0x7f03003d
            public const int assetrecovery_recoveryaddressphone = 2130903101;
            
            // aapt resource value: 0x7f03003e
            public const int assetrecovery_storage = 2130903102;
            
            // aapt resource value: 0x7f03003f
            public const int assetrecovery_storagephone = 2130903103;
            
            // aapt resource value: 0x7f030040
            public const int assignmentactionsbutton = 2130903104;
            
            // aapt resource value: 0x7f030041
            public const int assignmentaddresses = 2130903105;
            
            // aapt resource value: 0x7f030042
            public const int assignmentadjuster = 2130903106;
            
            // aapt resource value: 0x7f030043
            public const int assignmentasset = 2130903107;
            
            // aapt resource value: 0x7f030044
            public const int assignmentclient = 2130903108;
            
            // aapt resource value: 0x7f030045
            public const int assignmentdebtor = 2130903109;
            
            // aapt resource value: 0x7f030046
            public const int assignmentdetail = 2130903110;
            
            // aapt resource value: 0x7f030047
            public const int assignmentdispatch = 2130903111;
            
            // aapt resource value: 0x7f030048
            public const int assignmentheader = 2130903112;
            
            // aapt resource value: 0x7f030049
            public const int assignmentloan = 2130903113;
            
            // aapt resource value: 0x7f03004a
            public const int assignmentpaycard = 2130903114;
            
            // aapt resource value: 0x7f03004b
            public const int assignmentspecialinstructions = 2130903115;
            
            // aapt resource value: 0x7f03004c
            public const int assignmentupdates = 2130903116;
            
            // aapt resource value: 0x7f03004d
            public const int assignmentuser = 2130903117;
            
            // aapt resource value: 0x7f03004e
            public const int checkboxitem = 2130903118;
            
            // aapt resource value: 0x7f03004f
            public const int clientrequestupdatenotificaitons = 2130903119;
            
            // aapt resource value: 0x7f030050
            public const int closeassignment = 2130903120;
            
            // aapt resource value: 0x7f030051
            public const int companylocationinfoitem = 2130903121;
            
            // aapt resource value: 0x7f030052
            public const int condition_report = 2130903122;
            
            // aapt resource value: 0x7f030053
            public const int condition_report_cartrucknew = 2130903123;
            
            // aapt resource value: 0x7f030054
            public const int condition_report_equipment = 2130903124;
            
            // aapt resource value: 0x7f030055
            public const int condition_report_exterior = 2130903125;
            
            // aapt resource value: 0x7f030056
            public const int condition_report_general = 2130903126;
            
            // aapt resource value: 0x7f030057
            public const int condition_report_header = 2130903127;
            
            // aapt resource value: 0x7f030058
            public const int condition_report_header_cartrucknew = 2130903128;
            
            // aapt resource value: 0x7f030059
            public const int condition_report_interior = 2130903129;
            
            // aapt resource value: 0x7f03005a
            public const int condition_report_mechanical = 2130903130;
            
            // aapt resource value: 0x7f03005b
            public const int condition_report_notes = 2130903131;
            
            // aapt resource value: 0x7f03005c
            public const int condition_report_tires_weel = 2130903132;
            
            // aapt resource value: 0x7f03005d
            public const int conditionreport = 2130903133;
            
            // aapt resource value: 0x7f03005e
            public const int customlist = 2130903134;
            
            // aapt resource value: 0x7f03005f
            public const int customlistitem = 2130903135;
            
            // aapt resource value: 0x7f030060
            public const int debtor = 2130903136;
            
            // aapt resource value: 0x7f030061
            public const int debtoraddresslist_dropdown = 2130903137;
            
            // aapt resource value: 0x7f030062
            public const int debtoraddresslist_dropdown_ = 2130903138;
            
            // aapt resource value: 0x7f030063
            public const int debtoraddresslistresults = 2130903139;
            
            // aapt resource value: 0x7f030064
            public const int didyouknow = 2130903140;
            
            // aapt resource value: 0x7f030065
            public const int dropdownitem = 2130903141;
            
            // aapt resource value: 0x7f030066
            public const int eula = 2130903142;
            
            // aapt resource value: 0x7f030067
            public const int firstupdatenotificationslistitem = 2130903143;
            
            // aapt resource value: 0x7f030068
            public const int frontfees = 2130903144;
            
            // aapt resource value: 0x7f030069
            public const int googlemap = 2130903145;
            
            // aapt resource value: 0x7f03006a
            public const int googlemaptwo = 2130903146;
            
            // aapt resource value: 0x7f03006b
            public const int hockeyapp_activity_expiry_info = 2130903147;
            
            // aapt resource value: 0x7f03006c
            public const int hockeyapp_activity_feedback = 2130903148;
            
            // aapt resource value: 0x7f03006d
            public const int hockeyapp_activity_login = 2130903149;
            
            // aapt resource value: 0x7f03006e
            public const int hockeyapp_activity_update = 2130903150;
            
            // aapt resource value: 0x7f03006f
            public const int hockeyapp_fragment_update = 2130903151;
            
            // aapt resource value: 0x7f030070
            public const int hockeyapp_view_feedback_message = 2130903152;
            
            // aapt resource value: 0x7f030071
            public const int holdassignment = 2130903153;
            
            // aapt resource value: 0x7f030072
            public const int imageheader = 2130903154;
            
            // aapt resource value: 0x7f030073
            public const int listitem_picklist = 2130903155;
            
            // aapt resource value: 0x7f030074
            public const int listitem_selected_picklist = 2130903156;
            
            // aapt resource value: 0x7f030075
            public const int lockscreen = 2130903157;
            
            // aapt resource value: 0x7f030076
            public const int lockscreenpinonly = 2130903158;
            
            // aapt resource value: 0x7f030077
            public const int login = 2130903159;
            
            // aapt resource value: 0x7f030078
            public const int lot_overview_form1 = 2130903160;
            
            // aapt resource value: 0x7f030079
            public const int lot_overview_form2 = 2130903161;
            
            // aapt resource value: 0x7f03007a
            public const int lot_overview_form3 = 2130903162;
            
            // aapt resource value: 0x7f03007b
            public const int lot_overview_form4 = 2130903163;
            
            // aapt resource value: 0x7f03007c
            public const int lotcertification_list_item = 2130903164;
            
            // aapt resource value: 0x7f03007d
            public const int lotdispositionstatuschange = 2130903165;
            
            // aapt resource value: 0x7f03007e
            public const int lotoverview_list_item = 2130903166;
            
            // aapt resource value: 0x7f03007f
            public const int lotrecnotininventorylistcontainer = 2130903167;
            
            // aapt resource value: 0x7f030080
            public const int lotrecnotininventorylistitem = 2130903168;
            
            // aapt resource value: 0x7f030081
            public const int lprcloudsubmission = 2130903169;
            
            // aapt resource value: 0x7f030082
            public const int menu = 2130903170;
            
            // aapt resource value: 0x7f030083
            public const int menu_flipper_item = 2130903171;
            
            // aapt resource value: 0x7f030084
            public const int menunotifications = 2130903172;
            
            // aapt resource value: 0x7f030085
            public const int moredebtorinfo = 2130903173;
            
            // aapt resource value: 0x7f030086
            public const int newassignmentlistnotifications = 2130903174;
            
            // aapt resource value: 0x7f030087
            public const int newassignmentnotificationlistitem = 2130903175;
            
            // aapt resource value: 0x7f030088
            public const int notification_action = 2130903176;
            
            // aapt resource value: 0x7f030089
            public const int notification_action_tombstone = 2130903177;
            
            // aapt resource value: 0x7f03008a
            public const int notification_media_action = 2130903178;
            
            // aapt resource value: 0x7f03008b
            public const int notification_media_cancel_action = 2130903179;
            
            // aapt resource value: 0x7f03008c
            public const int notification_template_big_media = 2130903180;
            
            // aapt resource value: 0x7f03008d
            public const int notification_template_big_media_custom = 2130903181;
            
            // aapt resource value: 0x7f03008e
            public const int notification_template_big_media_narrow = 2130903182;
            
            // aapt resource value: 0x7f03008f
            public const int notification_template_big_media_narrow_custom = 2130903183;
            
            // aapt resource value: 0x7f030090
            public const int notification_template_custom_big = 2130903184;
            
            // aapt resource value: 0x7f030091
            public const int notification_template_icon_group = 2130903185;
            
            // aapt resource value: 0x7f030092
            public const int notification_template_lines_media = 2130903186;
            
            // aapt resource value: 0x7f030093
            public const int notification_template_media = 2130903187;
            
            // aapt resource value: 0x7f030094
            public const int notification_template_media_custom = 2130903188;
            
            // aapt resource value: 0x7f030095
            public const int notification_template_part_chronometer = 2130903189;
            
            // aapt resource value: 0x7f030096
            public const int notification_template_part_time = 2130903190;
            
            // aapt resource value: 0x7f030097
            public const int notificationscontainer = 2130903191;
            
            // aapt resource value: 0x7f030098
            public const int overdueassignmentnotificationlistitem = 2130903192;
            
            // aapt resource value: 0x7f030099
            public const int passwordreset = 2130903193;
            
            // aapt resource value: 0x7f03009a
            public const int paycard = 2130903194;
            
            // aapt resource value: 0x7f03009b
            public const int paycardlineitem = 2130903195;
            
            // aapt resource value: 0x7f03009c
            public const int paycardlineitemlistcontainer = 2130903196;
            
            // aapt resource value: 0x7f03009d
            public const int paycardoverview = 2130903197;
            
            // aapt resource value: 0x7f03009e
            public const int phonelistResults = 2130903198;
            
            // aapt resource value: 0x7f03009f
            public const int phonenumber = 2130903199;
            
            // aapt resource value: 0x7f0300a0
            public const int phonenumberlist = 2130903200;
            
            // aapt resource value: 0x7f0300a1
            public const int photocapture = 2130903201;
            
            // aapt resource value: 0x7f0300a2
            public const int popupfrontfees = 2130903202;
            
            // aapt resource value: 0x7f0300a3
            public const int popupsingleedittext = 2130903203;
            
            // aapt resource value: 0x7f0300a4
            public const int proximityupdate = 2130903204;
            
            // aapt resource value: 0x7f0300a5
            public const int reactivateassignment = 2130903205;
            
            // aapt resource value: 0x7f0300a6
            public const int repoorder = 2130903206;
            
            // aapt resource value: 0x7f0300a7
            public const int representative = 2130903207;
            
            // aapt resource value: 0x7f0300a8
            public const int runlist = 2130903208;
            
            // aapt resource value: 0x7f0300a9
            public const int runlistitem = 2130903209;
            
            // aapt resource value: 0x7f0300aa
            public const int search = 2130903210;
            
            // aapt resource value: 0x7f0300ab
            public const int searchlist = 2130903211;
            
            // aapt resource value: 0x7f0300ac
            public const int searchlistitem = 2130903212;
            
            // aapt resource value: 0x7f0300ad
            public const int searchResults = 2130903213;
            
            // aapt resource value: 0x7f0300ae
            public const int select_dialog_item_material = 2130903214;
            
            // aapt resource value: 0x7f0300af
            public const int select_dialog_multichoice_material = 2130903215;
            
            // aapt resource value: 0x7f0300b0
            public const int select_dialog_singlechoice_material = 2130903216;
            
            // aapt resource value: 0x7f0300b1
            public const int signature_pad_layout = 2130903217;
            
            // aapt resource value: 0x7f0300b2
            public const int signaturecapture = 2130903218;
            
            // aapt resource value: 0x7f0300b3
            public const int splash = 2130903219;
            
            // aapt resource value: 0x7f0300b4
            public const int splashland = 2130903220;
            
            // aapt resource value: 0x7f0300b5
            public const int support_simple_spinner_dropdown_item = 2130903221;
            
            // aapt resource value: 0x7f0300b6
            public const int swipeindicatorbar = 2130903222;
            
            // aapt resource value: 0x7f0300b7
            public const int tooltip = 2130903223;
            
            // aapt resource value: 0x7f0300b8
            public const int update = 2130903224;
            
            // aapt resource value: 0x7f0300b9
            public const int urgentnotecreate = 2130903225;
            
            // aapt resource value: 0x7f0300ba
            public const int urgentnotificationlistitem = 2130903226;
            
            // aapt resource value: 0x7f0300bb
            public const int viewassetphotos = 2130903227;
            
            // aapt resource value: 0x7f0300bc
            public const int voicerecognition = 2130903228;
            
            // aapt resource value: 0x7f0300bd
            public const int volsurrender = 2130903229;
            
            // aapt resource value: 0x7f0300be
            public const int zxingscanneractivitylayout = 2130903230;
            
            // aapt resource value: 0x7f0300bf
            public const int zxingscannerfragmentlayout = 2130903231;
            
            static Layout() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
    }
}
#pragma warning restore 1591
