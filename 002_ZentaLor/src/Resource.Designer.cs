namespace ZentaLor {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Color {
			
			// aapt resource value: 0x7f07005b
			public const int abc_background_cache_hint_selector_material_dark = 2131165275;
			
			// aapt resource value: 0x7f07005c
			public const int abc_background_cache_hint_selector_material_light = 2131165276;
			
			// aapt resource value: 0x7f07005d
			public const int abc_btn_colored_borderless_text_material = 2131165277;
			
			// aapt resource value: 0x7f07005e
			public const int abc_btn_colored_text_material = 2131165278;
			
			// aapt resource value: 0x7f07005f
			public const int abc_color_highlight_material = 2131165279;
			
			// aapt resource value: 0x7f070060
			public const int abc_hint_foreground_material_dark = 2131165280;
			
			// aapt resource value: 0x7f070061
			public const int abc_hint_foreground_material_light = 2131165281;
			
			// aapt resource value: 0x7f070011
			public const int abc_input_method_navigation_guard = 2131165201;
			
			// aapt resource value: 0x7f070062
			public const int abc_primary_text_disable_only_material_dark = 2131165282;
			
			// aapt resource value: 0x7f070063
			public const int abc_primary_text_disable_only_material_light = 2131165283;
			
			// aapt resource value: 0x7f070064
			public const int abc_primary_text_material_dark = 2131165284;
			
			// aapt resource value: 0x7f070065
			public const int abc_primary_text_material_light = 2131165285;
			
			// aapt resource value: 0x7f070066
			public const int abc_search_url_text = 2131165286;
			
			// aapt resource value: 0x7f070012
			public const int abc_search_url_text_normal = 2131165202;
			
			// aapt resource value: 0x7f070013
			public const int abc_search_url_text_pressed = 2131165203;
			
			// aapt resource value: 0x7f070014
			public const int abc_search_url_text_selected = 2131165204;
			
			// aapt resource value: 0x7f070067
			public const int abc_secondary_text_material_dark = 2131165287;
			
			// aapt resource value: 0x7f070068
			public const int abc_secondary_text_material_light = 2131165288;
			
			// aapt resource value: 0x7f070069
			public const int abc_tint_btn_checkable = 2131165289;
			
			// aapt resource value: 0x7f07006a
			public const int abc_tint_default = 2131165290;
			
			// aapt resource value: 0x7f07006b
			public const int abc_tint_edittext = 2131165291;
			
			// aapt resource value: 0x7f07006c
			public const int abc_tint_seek_thumb = 2131165292;
			
			// aapt resource value: 0x7f07006d
			public const int abc_tint_spinner = 2131165293;
			
			// aapt resource value: 0x7f07006e
			public const int abc_tint_switch_track = 2131165294;
			
			// aapt resource value: 0x7f070015
			public const int accent_material_dark = 2131165205;
			
			// aapt resource value: 0x7f070016
			public const int accent_material_light = 2131165206;
			
			// aapt resource value: 0x7f070017
			public const int background_floating_material_dark = 2131165207;
			
			// aapt resource value: 0x7f070018
			public const int background_floating_material_light = 2131165208;
			
			// aapt resource value: 0x7f070019
			public const int background_material_dark = 2131165209;
			
			// aapt resource value: 0x7f07001a
			public const int background_material_light = 2131165210;
			
			// aapt resource value: 0x7f07001b
			public const int bright_foreground_disabled_material_dark = 2131165211;
			
			// aapt resource value: 0x7f07001c
			public const int bright_foreground_disabled_material_light = 2131165212;
			
			// aapt resource value: 0x7f07001d
			public const int bright_foreground_inverse_material_dark = 2131165213;
			
			// aapt resource value: 0x7f07001e
			public const int bright_foreground_inverse_material_light = 2131165214;
			
			// aapt resource value: 0x7f07001f
			public const int bright_foreground_material_dark = 2131165215;
			
			// aapt resource value: 0x7f070020
			public const int bright_foreground_material_light = 2131165216;
			
			// aapt resource value: 0x7f070021
			public const int button_material_dark = 2131165217;
			
			// aapt resource value: 0x7f070022
			public const int button_material_light = 2131165218;
			
			// aapt resource value: 0x7f070008
			public const int common_action_bar_splitter = 2131165192;
			
			// aapt resource value: 0x7f07006f
			public const int common_google_signin_btn_text_dark = 2131165295;
			
			// aapt resource value: 0x7f070009
			public const int common_google_signin_btn_text_dark_default = 2131165193;
			
			// aapt resource value: 0x7f07000b
			public const int common_google_signin_btn_text_dark_disabled = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int common_google_signin_btn_text_dark_focused = 2131165196;
			
			// aapt resource value: 0x7f07000a
			public const int common_google_signin_btn_text_dark_pressed = 2131165194;
			
			// aapt resource value: 0x7f070070
			public const int common_google_signin_btn_text_light = 2131165296;
			
			// aapt resource value: 0x7f07000d
			public const int common_google_signin_btn_text_light_default = 2131165197;
			
			// aapt resource value: 0x7f07000f
			public const int common_google_signin_btn_text_light_disabled = 2131165199;
			
			// aapt resource value: 0x7f070010
			public const int common_google_signin_btn_text_light_focused = 2131165200;
			
			// aapt resource value: 0x7f07000e
			public const int common_google_signin_btn_text_light_pressed = 2131165198;
			
			// aapt resource value: 0x7f070071
			public const int common_plus_signin_btn_text_dark = 2131165297;
			
			// aapt resource value: 0x7f070000
			public const int common_plus_signin_btn_text_dark_default = 2131165184;
			
			// aapt resource value: 0x7f070002
			public const int common_plus_signin_btn_text_dark_disabled = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int common_plus_signin_btn_text_dark_focused = 2131165187;
			
			// aapt resource value: 0x7f070001
			public const int common_plus_signin_btn_text_dark_pressed = 2131165185;
			
			// aapt resource value: 0x7f070072
			public const int common_plus_signin_btn_text_light = 2131165298;
			
			// aapt resource value: 0x7f070004
			public const int common_plus_signin_btn_text_light_default = 2131165188;
			
			// aapt resource value: 0x7f070006
			public const int common_plus_signin_btn_text_light_disabled = 2131165190;
			
			// aapt resource value: 0x7f070007
			public const int common_plus_signin_btn_text_light_focused = 2131165191;
			
			// aapt resource value: 0x7f070005
			public const int common_plus_signin_btn_text_light_pressed = 2131165189;
			
			// aapt resource value: 0x7f070023
			public const int dim_foreground_disabled_material_dark = 2131165219;
			
			// aapt resource value: 0x7f070024
			public const int dim_foreground_disabled_material_light = 2131165220;
			
			// aapt resource value: 0x7f070025
			public const int dim_foreground_material_dark = 2131165221;
			
			// aapt resource value: 0x7f070026
			public const int dim_foreground_material_light = 2131165222;
			
			// aapt resource value: 0x7f070027
			public const int error_color_material = 2131165223;
			
			// aapt resource value: 0x7f070028
			public const int foreground_material_dark = 2131165224;
			
			// aapt resource value: 0x7f070029
			public const int foreground_material_light = 2131165225;
			
			// aapt resource value: 0x7f07002a
			public const int highlighted_text_material_dark = 2131165226;
			
			// aapt resource value: 0x7f07002b
			public const int highlighted_text_material_light = 2131165227;
			
			// aapt resource value: 0x7f070051
			public const int hockeyapp_background_header = 2131165265;
			
			// aapt resource value: 0x7f070052
			public const int hockeyapp_background_light = 2131165266;
			
			// aapt resource value: 0x7f070053
			public const int hockeyapp_background_white = 2131165267;
			
			// aapt resource value: 0x7f070054
			public const int hockeyapp_button_background = 2131165268;
			
			// aapt resource value: 0x7f070055
			public const int hockeyapp_button_background_pressed = 2131165269;
			
			// aapt resource value: 0x7f070056
			public const int hockeyapp_button_background_selected = 2131165270;
			
			// aapt resource value: 0x7f070057
			public const int hockeyapp_text_black = 2131165271;
			
			// aapt resource value: 0x7f070058
			public const int hockeyapp_text_light = 2131165272;
			
			// aapt resource value: 0x7f070059
			public const int hockeyapp_text_normal = 2131165273;
			
			// aapt resource value: 0x7f07005a
			public const int hockeyapp_text_white = 2131165274;
			
			// aapt resource value: 0x7f07002c
			public const int material_blue_grey_800 = 2131165228;
			
			// aapt resource value: 0x7f07002d
			public const int material_blue_grey_900 = 2131165229;
			
			// aapt resource value: 0x7f07002e
			public const int material_blue_grey_950 = 2131165230;
			
			// aapt resource value: 0x7f07002f
			public const int material_deep_teal_200 = 2131165231;
			
			// aapt resource value: 0x7f070030
			public const int material_deep_teal_500 = 2131165232;
			
			// aapt resource value: 0x7f070031
			public const int material_grey_100 = 2131165233;
			
			// aapt resource value: 0x7f070032
			public const int material_grey_300 = 2131165234;
			
			// aapt resource value: 0x7f070033
			public const int material_grey_50 = 2131165235;
			
			// aapt resource value: 0x7f070034
			public const int material_grey_600 = 2131165236;
			
			// aapt resource value: 0x7f070035
			public const int material_grey_800 = 2131165237;
			
			// aapt resource value: 0x7f070036
			public const int material_grey_850 = 2131165238;
			
			// aapt resource value: 0x7f070037
			public const int material_grey_900 = 2131165239;
			
			// aapt resource value: 0x7f07004d
			public const int notification_action_color_filter = 2131165261;
			
			// aapt resource value: 0x7f07004e
			public const int notification_icon_bg_color = 2131165262;
			
			// aapt resource value: 0x7f07004c
			public const int notification_material_background_media_default_color = 2131165260;
			
			// aapt resource value: 0x7f070038
			public const int primary_dark_material_dark = 2131165240;
			
			// aapt resource value: 0x7f070039
			public const int primary_dark_material_light = 2131165241;
			
			// aapt resource value: 0x7f07003a
			public const int primary_material_dark = 2131165242;
			
			// aapt resource value: 0x7f07003b
			public const int primary_material_light = 2131165243;
			
			// aapt resource value: 0x7f07003c
			public const int primary_text_default_material_dark = 2131165244;
			
			// aapt resource value: 0x7f07003d
			public const int primary_text_default_material_light = 2131165245;
			
			// aapt resource value: 0x7f07003e
			public const int primary_text_disabled_material_dark = 2131165246;
			
			// aapt resource value: 0x7f07003f
			public const int primary_text_disabled_material_light = 2131165247;
			
			// aapt resource value: 0x7f070040
			public const int ripple_material_dark = 2131165248;
			
			// aapt resource value: 0x7f070041
			public const int ripple_material_light = 2131165249;
			
			// aapt resource value: 0x7f070042
			public const int secondary_text_default_material_dark = 2131165250;
			
			// aapt resource value: 0x7f070043
			public const int secondary_text_default_material_light = 2131165251;
			
			// aapt resource value: 0x7f070044
			public const int secondary_text_disabled_material_dark = 2131165252;
			
			// aapt resource value: 0x7f070045
			public const int secondary_text_disabled_material_light = 2131165253;
			
			// aapt resource value: 0x7f070050
			public const int signature_pad_dark_color = 2131165264;
			
			// aapt resource value: 0x7f07004f
			public const int signature_pad_light_color = 2131165263;
			
			// aapt resource value: 0x7f070046
			public const int switch_thumb_disabled_material_dark = 2131165254;
			
			// aapt resource value: 0x7f070047
			public const int switch_thumb_disabled_material_light = 2131165255;
			
			// aapt resource value: 0x7f070073
			public const int switch_thumb_material_dark = 2131165299;
			
			// aapt resource value: 0x7f070074
			public const int switch_thumb_material_light = 2131165300;
			
			// aapt resource value: 0x7f070048
			public const int switch_thumb_normal_material_dark = 2131165256;
			
			// aapt resource value: 0x7f070049
			public const int switch_thumb_normal_material_light = 2131165257;
			
			// aapt resource value: 0x7f07004a
			public const int tooltip_background_dark = 2131165258;
			
			// aapt resource value: 0x7f07004b
			public const int tooltip_background_light = 2131165259;
			
			static Color() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
			
			public partial class Dimension {
				
				// aapt resource value: 0x7f08000c
				public const int abc_action_bar_content_inset_material = 2131230732;
				
				// aapt resource value: 0x7f08000d
				public const int abc_action_bar_content_inset_with_nav = 2131230733;
				
				// aapt resource value: 0x7f080001
				public const int abc_action_bar_default_height_material = 2131230721;
				
				// aapt resource value: 0x7f08000e
				public const int abc_action_bar_default_padding_end_material = 2131230734;
				
				// aapt resource value: 0x7f08000f
				public const int abc_action_bar_default_padding_start_material = 2131230735;
				
				// aapt resource value: 0x7f080011
				public const int abc_action_bar_elevation_material = 2131230737;
				
				// aapt resource value: 0x7f080012
				public const int abc_action_bar_icon_vertical_padding_material = 2131230738;
				
				// aapt resource value: 0x7f080013
				public const int abc_action_bar_overflow_padding_end_material = 2131230739;
				
				// aapt resource value: 0x7f080014
				public const int abc_action_bar_overflow_padding_start_material = 2131230740;
				
				// aapt resource value: 0x7f080002
				public const int abc_action_bar_progress_bar_size = 2131230722;
				
				// aapt resource value: 0x7f080015
				public const int abc_action_bar_stacked_max_height = 2131230741;
				
				// aapt resource value: 0x7f080016
				public const int abc_action_bar_stacked_tab_max_width = 2131230742;
				
				// aapt resource value: 0x7f080017
				public const int abc_action_bar_subtitle_bottom_margin_material = 2131230743;
				
				// aapt resource value: 0x7f080018
				public const int abc_action_bar_subtitle_top_margin_material = 2131230744;
				
				// aapt resource value: 0x7f080019
				public const int abc_action_button_min_height_material = 2131230745;
				
				// aapt resource value: 0x7f08001a
				public const int abc_action_button_min_width_material = 2131230746;
				
				// aapt resource value: 0x7f08001b
				public const int abc_action_button_min_width_overflow_material = 2131230747;
				
				// aapt resource value: 0x7f080000
				public const int abc_alert_dialog_button_bar_height = 2131230720;

				// aapt resource value: 0x7f08001c
				public const int abc_button_inset_horizontal_material = 2131230748;

				// aapt resource value: 0x7f08001d
				public const int abc_button_inset_vertical_material = 2131230749;

				// aapt resource value: 0x7f08001e
				public const int abc_button_padding_horizontal_material = 2131230750;

				// aapt resource value: 0x7f08001f
				public const int abc_button_padding_vertical_material = 2131230751;

				// aapt resource value: 0x7f080020
				public const int abc_cascading_menus_min_smallest_width = 2131230752;

				// aapt resource value: 0x7f080005
				public const int abc_config_prefDialogWidth = 2131230725;

				// aapt resource value: 0x7f080021
				public const int abc_control_corner_material = 2131230753;

				// aapt resource value: 0x7f080022
				public const int abc_control_inset_material = 2131230754;

				// aapt resource value: 0x7f080023
				public const int abc_control_padding_material = 2131230755;

				// aapt resource value: 0x7f080006
				public const int abc_dialog_fixed_height_major = 2131230726;

				// aapt resource value: 0x7f080007
				public const int abc_dialog_fixed_height_minor = 2131230727;

				// aapt resource value: 0x7f080008
				public const int abc_dialog_fixed_width_major = 2131230728;

				// aapt resource value: 0x7f080009
				public const int abc_dialog_fixed_width_minor = 2131230729;

				// aapt resource value: 0x7f080024
				public const int abc_dialog_list_padding_bottom_no_buttons = 2131230756;

				// aapt resource value: 0x7f080025
				public const int abc_dialog_list_padding_top_no_title = 2131230757;

				// aapt resource value: 0x7f08000a
				public const int abc_dialog_min_width_major = 2131230730;

				// aapt resource value: 0x7f08000b
				public const int abc_dialog_min_width_minor = 2131230731;

				// aapt resource value: 0x7f080026
				public const int abc_dialog_padding_material = 2131230758;

				// aapt resource value: 0x7f080027
				public const int abc_dialog_padding_top_material = 2131230759;

				// aapt resource value: 0x7f080028
				public const int abc_dialog_title_divider_material = 2131230760;

				// aapt resource value: 0x7f080029
				public const int abc_disabled_alpha_material_dark = 2131230761;

				// aapt resource value: 0x7f08002a
				public const int abc_disabled_alpha_material_light = 2131230762;

				// aapt resource value: 0x7f08002b
				public const int abc_dropdownitem_icon_width = 2131230763;

				// aapt resource value: 0x7f08002c
				public const int abc_dropdownitem_text_padding_left = 2131230764;

				// aapt resource value: 0x7f08002d
				public const int abc_dropdownitem_text_padding_right = 2131230765;

				// aapt resource value: 0x7f08002e
				public const int abc_edit_text_inset_bottom_material = 2131230766;

				// aapt resource value: 0x7f08002f
				public const int abc_edit_text_inset_horizontal_material = 2131230767;

				// aapt resource value: 0x7f080030
				public const int abc_edit_text_inset_top_material = 2131230768;

				// aapt resource value: 0x7f080031
				public const int abc_floating_window_z = 2131230769;

				// aapt resource value: 0x7f080032
				public const int abc_list_item_padding_horizontal_material = 2131230770;

				// aapt resource value: 0x7f080033
				public const int abc_panel_menu_list_width = 2131230771;

				// aapt resource value: 0x7f080034
				public const int abc_progress_bar_height_material = 2131230772;

				// aapt resource value: 0x7f080035
				public const int abc_search_view_preferred_height = 2131230773;

				// aapt resource value: 0x7f080036
				public const int abc_search_view_preferred_width = 2131230774;

				// aapt resource value: 0x7f080037
				public const int abc_seekbar_track_background_height_material = 2131230775;

				// aapt resource value: 0x7f080038
				public const int abc_seekbar_track_progress_height_material = 2131230776;

				// aapt resource value: 0x7f080039
				public const int abc_select_dialog_padding_start_material = 2131230777;

				// aapt resource value: 0x7f080010
				public const int abc_switch_padding = 2131230736;
				
				// aapt resource value: 0x7f08003a
				public const int abc_text_size_body_1_material = 2131230778;
				
				// aapt resource value: 0x7f08003b
				public const int abc_text_size_body_2_material = 2131230779;
				
				// aapt resource value: 0x7f08003c
				public const int abc_text_size_button_material = 2131230780;
				
				// aapt resource value: 0x7f08003d
				public const int abc_text_size_caption_material = 2131230781;
				
				// aapt resource value: 0x7f08003e
				public const int abc_text_size_display_1_material = 2131230782;
				
				// aapt resource value: 0x7f08003f
				public const int abc_text_size_display_2_material = 2131230783;
				
				// aapt resource value: 0x7f080040
				public const int abc_text_size_display_3_material = 2131230784;
				
				// aapt resource value: 0x7f080041
				public const int abc_text_size_display_4_material = 2131230785;
				
				// aapt resource value: 0x7f080042
				public const int abc_text_size_headline_material = 2131230786;
				
				// aapt resource value: 0x7f080043
				public const int abc_text_size_large_material = 2131230787;
				
				// aapt resource value: 0x7f080044
				public const int abc_text_size_medium_material = 2131230788;
				
				// aapt resource value: 0x7f080045
				public const int abc_text_size_menu_header_material = 2131230789;
				
				// aapt resource value: 0x7f080046
				public const int abc_text_size_menu_material = 2131230790;
				
				// aapt resource value: 0x7f080047
				public const int abc_text_size_small_material = 2131230791;
				
				// aapt resource value: 0x7f080048
				public const int abc_text_size_subhead_material = 2131230792;
				
				// aapt resource value: 0x7f080003
				public const int abc_text_size_subtitle_material_toolbar = 2131230723;
				
				// aapt resource value: 0x7f080049
				public const int abc_text_size_title_material = 2131230793;
				
				// aapt resource value: 0x7f080004
				public const int abc_text_size_title_material_toolbar = 2131230724;
				
				// aapt resource value: 0x7f08005f
				public const int compat_button_inset_horizontal_material = 2131230815;
				
				// aapt resource value: 0x7f080060
				public const int compat_button_inset_vertical_material = 2131230816;
				
				// aapt resource value: 0x7f080061
				public const int compat_button_padding_horizontal_material = 2131230817;
				
				// aapt resource value: 0x7f080062
				public const int compat_button_padding_vertical_material = 2131230818;
				
				// aapt resource value: 0x7f080063
				public const int compat_control_corner_material = 2131230819;
				
				// aapt resource value: 0x7f08004a
				public const int disabled_alpha_material_dark = 2131230794;
				
				// aapt resource value: 0x7f08004b
				public const int disabled_alpha_material_light = 2131230795;
				
				// aapt resource value: 0x7f08004c
				public const int highlight_alpha_material_colored = 2131230796;
				
				// aapt resource value: 0x7f08004d
				public const int highlight_alpha_material_dark = 2131230797;
				
				// aapt resource value: 0x7f08004e
				public const int highlight_alpha_material_light = 2131230798;
				
				// aapt resource value: 0x7f08004f
				public const int hint_alpha_material_dark = 2131230799;
				
				// aapt resource value: 0x7f080050
				public const int hint_alpha_material_light = 2131230800;
				
				// aapt resource value: 0x7f080051
				public const int hint_pressed_alpha_material_dark = 2131230801;
				
				// aapt resource value: 0x7f080052
				public const int hint_pressed_alpha_material_light = 2131230802;

				// aapt resource value: 0x7f080064
				public const int notification_action_icon_size = 2131230820;

				// aapt resource value: 0x7f080065
				public const int notification_action_text_size = 2131230821;

				// aapt resource value: 0x7f080066
				public const int notification_big_circle_margin = 2131230822;
				
				// aapt resource value: 0x7f08005c
				public const int notification_content_margin_start = 2131230812;
				
				// aapt resource value: 0x7f080067
				public const int notification_large_icon_height = 2131230823;
				
				// aapt resource value: 0x7f080068
				public const int notification_large_icon_width = 2131230824;
				
				// aapt resource value: 0x7f08005d
				public const int notification_main_column_padding_top = 2131230813;
				
				// aapt resource value: 0x7f08005e
				public const int notification_media_narrow_margin = 2131230814;
				
				// aapt resource value: 0x7f080069
				public const int notification_right_icon_size = 2131230825;
				
				// aapt resource value: 0x7f08005b
				public const int notification_right_side_padding_top = 2131230811;
				
				// aapt resource value: 0x7f08006a
				public const int notification_small_icon_background_padding = 2131230826;
				
				// aapt resource value: 0x7f08006b
				public const int notification_small_icon_size_as_large = 2131230827;
				
				// aapt resource value: 0x7f08006c
				public const int notification_subtext_size = 2131230828;
				
				// aapt resource value: 0x7f08006d
				public const int notification_top_pad = 2131230829;
				
				// aapt resource value: 0x7f08006e
				public const int notification_top_pad_large_text = 2131230830;

				// aapt resource value: 0x7f080072
				public const int signature_pad_font_size = 2131230834;

				// aapt resource value: 0x7f080071
				public const int signature_pad_line_thickness = 2131230833;

				// aapt resource value: 0x7f080070
				public const int signature_pad_narrow_spacing = 2131230832;

				// aapt resource value: 0x7f08006f
				public const int signature_pad_wide_spacing = 2131230831;
				
				// aapt resource value: 0x7f080053
				public const int tooltip_corner_radius = 2131230803;
				
				// aapt resource value: 0x7f080054
				public const int tooltip_horizontal_padding = 2131230804;
				
				// aapt resource value: 0x7f080055
				public const int tooltip_margin = 2131230805;
				
				// aapt resource value: 0x7f080056
				public const int tooltip_precise_anchor_extra_offset = 2131230806;
				
				// aapt resource value: 0x7f080057
				public const int tooltip_precise_anchor_threshold = 2131230807;
				
				// aapt resource value: 0x7f080058
				public const int tooltip_vertical_padding = 2131230808;
				
				// aapt resource value: 0x7f080059
				public const int tooltip_y_offset_non_touch = 2131230809;
				
				// aapt resource value: 0x7f08005a
				public const int tooltip_y_offset_touch = 2131230810;
				
				static Dimension() {
					Android.Runtime.ResourceIdManager.UpdateIdValues();
				}
				
				private Dimension() {
				}
			}
	}
}
