// Plays the device for Lex: starts MainActivity as Android's instrumentation does, prints the
// layout's views as "id: text", then presses the button that each input line names.
using System;
using System.Linq;
using Android.App;
using Android.Widget;

var activity = new Lex.MainActivity ();
new Instrumentation ().CallActivityOnCreate (activity, null);
var ids = typeof (Lex.Resource.Id).GetFields ().OrderBy (f => (int) f.GetRawConstantValue ()).ToList ();

void Show ()
{
	foreach (var id in ids) {
		var view = activity.FindViewById<TextView> ((int) id.GetRawConstantValue ());
		if (view != null)
			Console.WriteLine ("{0}: {1}", id.Name, view.Text);
	}
}

Show ();
string line;
while ((line = Console.ReadLine ()) != null) {
	var id = ids.FirstOrDefault (f => f.Name == line.Trim ());
	var button = id == null ? null : activity.FindViewById<Button> ((int) id.GetRawConstantValue ());
	if (button == null) {
		Console.WriteLine ("no button named {0}", line.Trim ());
		continue;
	}
	button.PerformClick ();
	Console.WriteLine ("-- {0}", id.Name);
	Show ();
}
