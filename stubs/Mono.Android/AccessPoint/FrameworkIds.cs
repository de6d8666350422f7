// Stand-in for the Android host (Mono.Android): "@android:id/NAME" in a layout is the framework's
// own id (android.R.id), so a view inflated with android:id="@android:id/text1" is found by
// FindViewById (Android.Resource.Id.Text1), as on a device.
using System.Linq;
using System.Reflection;
using System.Text;

namespace Android.Views
{
	static partial class Inflater
	{
		static Inflater ()
		{
			foreach (var field in typeof (Android.Resource.Id).GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.IsLiteral && f.FieldType == typeof (int))) {
				// Text1 -> text1, WidgetFrame -> widget_frame (the binding's names of android.R.id).
				var name = new StringBuilder ();
				foreach (char c in field.Name) {
					if (char.IsUpper (c) && name.Length > 0)
						name.Append ('_');
					name.Append (char.ToLowerInvariant (c));
				}
				int id = (int) field.GetRawConstantValue ();
				extraIds ["android:" + name] = id;
				extraIdNames [id] = "android:" + name;
			}
		}
	}
}
