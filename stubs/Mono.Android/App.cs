// Stand-in for the Android framework: Android.App's activity, its attribute and the instrumentation
// that starts it. SetContentView inflates the app's layout from Resources/layout/NAME.axml, which the
// app embeds in its assembly, and finds names and numbers in the app's Resource class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App {
	public class Activity {
		readonly Dictionary<int, View> views = new Dictionary<int, View> ();

		/// <summary>
		/// Empty in this stub, unlike Android's Activity.onCreate, which does framework setup.
		/// </summary>
		protected internal virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		public void SetContentView (int layoutResID)
		{
			Assembly app = GetType ().Assembly;
			string name = Fields (app, "Layout").Single (f => (int) f.GetRawConstantValue () == layoutResID).Name;
			FieldInfo[] ids = Fields (app, "Id");
			string resource = app.GetManifestResourceNames ().Single (r => r.EndsWith (".layout." + name + ".axml"));
			XNamespace android = "http://schemas.android.com/apk/res/android";
			views.Clear ();
			foreach (XElement element in XDocument.Load (app.GetManifestResourceStream (resource)).Descendants ()) {
				string id = (string) element.Attribute (android + "id");
				if (id == null)
					continue;
				// Every element with an id other than Button becomes a plain TextView here,
				// whereas Android inflates each element as the view class it names.
				TextView view = element.Name.LocalName == "Button" ? new Button () : new TextView ();
				view.Text = (string) element.Attribute (android + "text") ?? "";
				views [(int) ids.Single (f => f.Name == id.Substring (id.IndexOf ('/') + 1)).GetRawConstantValue ()] = view;
			}
		}

		public T FindViewById<T> (int id) where T : View
		{
			return views.TryGetValue (id, out View view) ? view as T : null;
		}

		static FieldInfo[] Fields (Assembly app, string kind)
		{
			return app.GetTypes ().Single (t => t.Name == kind && t.DeclaringType?.Name == "Resource").GetFields ();
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public string Icon { get; set; }
	}

	public class Instrumentation {
		public void CallActivityOnCreate (Activity activity, Bundle icicle)
		{
			activity.OnCreate (icicle);
		}
	}
}
