#pragma warning disable 1591

namespace Lex {
	
	
	/// <summary>
	///  Fake class to create the resource id's on non-Android platforms
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
		}
		
		public class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int blue_button = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int green_button = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int Icon = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int red_button = 2130837507;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f07000e
			public const int counttext = 2131099662;
			
			// aapt resource value: 0x7f070008
			public const int tab5 = 2131099656;
			
			// aapt resource value: 0x7f070009
			public const int tab6 = 2131099657;
			
			// aapt resource value: 0x7f070001
			public const int MyEmptyTextView02 = 2131099649;
			
			// aapt resource value: 0x7f070003
			public const int MyEmptyTextView03 = 2131099651;
			
			// aapt resource value: 0x7f07000a
			public const int tab7 = 2131099658;
			
			// aapt resource value: 0x7f07000b
			public const int tab8 = 2131099659;
			
			// aapt resource value: 0x7f07000c
			public const int tab9 = 2131099660;
			
			// aapt resource value: 0x7f07000d
			public const int tab10 = 2131099661;
			
			// aapt resource value: 0x7f070005
			public const int tab2 = 2131099653;
			
			// aapt resource value: 0x7f070002
			public const int russiantext = 2131099650;
			
			// aapt resource value: 0x7f070000
			public const int spanishtext = 2131099648;
			
			// aapt resource value: 0x7f070006
			public const int tab3 = 2131099654;
			
			// aapt resource value: 0x7f070011
			public const int esprus_button = 2131099665;
			
			// aapt resource value: 0x7f070012
			public const int tab_button = 2131099666;
			
			// aapt resource value: 0x7f070015
			public const int r_edge_button = 2131099669;
			
			// aapt resource value: 0x7f070017
			public const int personal_go_button = 2131099671;
			
			// aapt resource value: 0x7f070014
			public const int l_edge_button = 2131099668;
			
			// aapt resource value: 0x7f070013
			public const int tema_button = 2131099667;
			
			// aapt resource value: 0x7f070016
			public const int personal_add_button = 2131099670;
			
			// aapt resource value: 0x7f07000f
			public const int next_button = 2131099663;
			
			// aapt resource value: 0x7f070010
			public const int prev_button = 2131099664;
			
			// aapt resource value: 0x7f070007
			public const int tab4 = 2131099655;
			
			// aapt resource value: 0x7f070004
			public const int tab1 = 2131099652;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int Main = 2130903040;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f050001
			public const int ApplicationName = 2130968577;
			
			// aapt resource value: 0x7f050000
			public const int Hello = 2130968576;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			// aapt resource value: 0x7f060000
			public const int button_text = 2131034112;
			
			// aapt resource value: 0x7f060001
			public const int medium_text = 2131034113;
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
