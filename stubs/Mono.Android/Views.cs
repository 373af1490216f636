// Stand-in for the Android framework: the views that Lex's layout holds, with clicks.
using System;

namespace Android.Views {
	public class View {
		public event EventHandler Click;

		public bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}
	}
}

namespace Android.Widget {
	public class TextView : Android.Views.View {
		public string Text { get; set; }
	}

	public class Button : TextView {
	}
}
