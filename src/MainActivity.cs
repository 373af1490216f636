using Android.App; 
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime; 
using Android.Views;
using Android.Widget; 
using Android.Graphics;

namespace Lex {
	[Activity (Label = "Lex", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait, Icon = "@drawable/icon")]

	public partial class MainActivity : Activity {
		/// <summary>
		/// The left edge starts higher than the right edge, at 440 against 90.
		/// </summary>
		int left_edge = 440;
		int right_edge = 90;
		int left_on = 0;
		int right_on = 0;
		
		int esprus_index = 0;
		/// <summary>
		/// Unlike the other indices, which start at zero, the topic index starts at 1.
		/// </summary>
		int tema_idx = 1;
		int forma_idx = 0;
		int forma_imp_idx = 0;
		int direction = 0;
		
		
		int personalPTR = 0;
		int PERSONAL_FLAG = 0;
		int PERS_FIXED = 0;
		int tema01_index = 0;
		int tema01_translate = 0;
		}
}
