// Stand-in for the Android framework: the small types and namespaces that Lex names.
namespace Android.OS {
	public class Bundle {
	}
}

namespace Android.Content.PM {
	public enum ScreenOrientation {
		Portrait = 1
	}
}

namespace Android.Runtime {
	public static class ResourceIdManager {
		// A single app has no library ids to update.
		public static void UpdateIdValues ()
		{
		}
	}
}

namespace Android.Graphics {
	// Lex imports this namespace and calls nothing in it.
	public struct Color {
	}
}
