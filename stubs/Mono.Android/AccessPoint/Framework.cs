// Stand-in for the Android host (Mono.Android): framework pieces the access point app names beyond
// the host's core: the framework's own resource ids, gravity flags, colours of the app's
// resources and the permission check (every permission is granted here).
using System;
using Android.Content.PM;
using Android.Runtime;

namespace Android
{
	// The framework's resources the app names (android.R): ids, two spinner row layouts and one
	// attribute. Their values are the framework's.
	public sealed partial class Resource
	{
		public sealed partial class Id
		{
			public const int Home = 16908332;
			public const int Text1 = 16908308;
			public const int Text2 = 16908309;
			public const int Content = 16908290;
		}

		public sealed partial class Layout
		{
			public const int SimpleListItem1 = 17367043;
			public const int SimpleSpinnerItem = 17367048;
			public const int SimpleSpinnerDropDownItem = 17367049;
		}

		public sealed partial class Attribute
		{
			public const int ListDivider = 16843284;
		}
	}
}

namespace Android.Views
{
	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0,
		Left = 3,
		Right = 5,
		Top = 48,
		Bottom = 80,
		CenterVertical = 16,
		CenterHorizontal = 1,
		Center = 17,
		FillVertical = 112,
		FillHorizontal = 7,
		Fill = 119,
		Start = 8388611,
		End = 8388613,
	}
}

namespace Java.Lang
{
	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
	}
}

namespace Android.Content.Res
{
	public partial class Resources
	{
		public virtual int GetColor (int id) => GetColor (id, null);

		public virtual int GetColor (int id, Theme theme) =>
			Android.Graphics.Color.ParseColor (Resolve ("@color/" + GetResourceEntryName (id))).ToArgb ();

		public virtual ColorStateList GetColorStateList (int id) => ColorStateList.ValueOf (new Android.Graphics.Color (GetColor (id)));

		[Register ("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
		public sealed partial class Theme : Java.Lang.Object
		{
		}
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Permission CheckSelfPermission (string permission) => Permission.Granted;

		public virtual int GetColor (int id) => Resources.GetColor (id);
	}
}
