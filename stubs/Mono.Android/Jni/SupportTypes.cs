// Stand-in for the pre-AndroidX Android Support library (Xamarin.Android.Support v4/v7) and the
// Gson binding (GoogleGson) as far as the identity SDK binding (004) names them: base classes its
// own classes derive from and types in its signatures. Also one type for each namespace that a
// binding only imports (android.animation, java.sql).
using System;
using Android.Runtime;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
	public partial class DialogFragment : Fragment
	{
		public DialogFragment () { }
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : Android.App.Activity
	{
		public FragmentActivity () { }
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : Android.Support.V4.App.FragmentActivity
	{
		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace GoogleGson
{
	[Register ("com/google/gson/Gson", DoNotGenerateAcw = true)]
	public sealed partial class Gson : Java.Lang.Object
	{
		internal Gson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Animation
{
	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract partial class Animator : Java.Lang.Object
	{
		protected Animator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Sql
{
	[Register ("java/sql/Timestamp", DoNotGenerateAcw = true)]
	public partial class Timestamp : Java.Util.Date
	{
		protected Timestamp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
