// Stand-in for AndroidX AppCompat, Core, DrawerLayout and ViewPager (Xamarin.AndroidX.*): the
// support action bar of an AppCompatActivity, the toolbar, the drawer (open or closed, lockable),
// the view pager (one page shown: the adapter's current item) and the compat helpers.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.Widget
{
	using View = Android.Views.View;

	[Register ("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
	public partial class Toolbar : ViewGroup
	{
		public Toolbar (Context context) : base (context) { }
		public Toolbar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Toolbar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected Toolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Title { get; set; }
		public virtual string Subtitle { get; set; }
		public virtual void SetTitle (int resId) => Title = Context.GetString (resId);
		/// <summary>
		/// The icon is ignored in this stub; AndroidX's Toolbar shows it on the navigation button.
		/// </summary>
		public virtual void SetNavigationIcon (int resId) { }
		public virtual void SetNavigationIcon (Drawable icon) { }
		public virtual void SetTitleTextColor (int color) { }

		public event EventHandler<NavigationClickEventArgs> NavigationClick;

		// The navigation (up or drawer) button, as the user taps it.
		public virtual void PerformNavigationClick () => NavigationClick?.Invoke (this, new NavigationClickEventArgs (this));

		// The navigation button as a view (android:home, "Navigate up"), shown while the action bar
		// shows home as up, so the user can tap it.
		ImageButton navigationButton;
		internal void ShowNavigationButton (bool show)
		{
			if (show && navigationButton == null) {
				navigationButton = new ImageButton (Context) { Id = Android.Resource.Id.Home, ContentDescription = "Navigate up" };
				navigationButton.Click += (s, e) => PerformNavigationClick ();
				AddView (navigationButton, 0);
			}
			if (navigationButton != null)
				navigationButton.Visibility = show ? ViewStates.Visible : ViewStates.Gone;
		}

		public partial class NavigationClickEventArgs : EventArgs
		{
			public NavigationClickEventArgs (Android.Views.View view) { View = view; }
			public Android.Views.View View { get; }
		}
	}

	[Register ("androidx/appcompat/widget/AppCompatButton", DoNotGenerateAcw = true)]
	public partial class AppCompatButton : Button
	{
		public AppCompatButton (Context context) : base (context) { }
		public AppCompatButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AppCompatButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/appcompat/widget/AppCompatTextView", DoNotGenerateAcw = true)]
	public partial class AppCompatTextView : TextView
	{
		public AppCompatTextView (Context context) : base (context) { }
		public AppCompatTextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AppCompatTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.AppCompat.App
{
	using View = Android.Views.View;

	// The action bar of an AppCompatActivity: it keeps its title and the home button's settings.
	[Register ("androidx/appcompat/app/ActionBar", DoNotGenerateAcw = true)]
	public partial class ActionBar : Java.Lang.Object
	{
		readonly Context context;
		internal ActionBar (Context context, AndroidX.AppCompat.Widget.Toolbar toolbar)
		{
			this.context = context;
			Toolbar = toolbar;
		}

		internal AndroidX.AppCompat.Widget.Toolbar Toolbar { get; }

		public virtual string Title {
			get => Toolbar?.Title ?? title;
			set { title = value; if (Toolbar != null) Toolbar.Title = value; }
		}
		string title;
		public virtual string Subtitle { get; set; }
		public bool DisplayHomeAsUpEnabled { get; private set; }
		public bool DisplayShowHomeEnabled { get; private set; }
		public bool DisplayShowTitleEnabled { get; private set; } = true;
		public bool HomeButtonEnabled { get; private set; }
		public bool IsShowing { get; private set; } = true;
		public int HomeAsUpIndicator { get; private set; }

		public virtual void SetTitle (int resId) => Title = context.GetString (resId);
		public virtual void SetDisplayHomeAsUpEnabled (bool showHomeAsUp)
		{
			DisplayHomeAsUpEnabled = showHomeAsUp;
			Toolbar?.ShowNavigationButton (showHomeAsUp);
		}
		public virtual void SetDisplayShowHomeEnabled (bool showHome) => DisplayShowHomeEnabled = showHome;
		public virtual void SetDisplayShowTitleEnabled (bool showTitle) => DisplayShowTitleEnabled = showTitle;
		/// <summary>
		/// Ignored in this stub, as are the drawable indicator, icon and background below;
		/// AppCompat's action bar applies them.
		/// </summary>
		public virtual void SetDisplayShowCustomEnabled (bool showCustom) { }
		public virtual void SetHomeButtonEnabled (bool enabled) => HomeButtonEnabled = enabled;
		public virtual void SetHomeAsUpIndicator (int resId) => HomeAsUpIndicator = resId;
		public virtual void SetHomeAsUpIndicator (Drawable indicator) { }
		public virtual void SetIcon (int resId) { }
		public virtual void SetBackgroundDrawable (Drawable d) { }
		public virtual void Show () => IsShowing = true;
		public virtual void Hide () => IsShowing = false;
	}

	public partial class AppCompatActivity
	{
		ActionBar supportActionBar;

		/// <summary>
		/// This stub always gives an action bar, which has no toolbar until SetSupportActionBar is
		/// called; AppCompat gives null when the theme has no action bar and none was set.
		/// </summary>
		public ActionBar SupportActionBar => supportActionBar ?? (supportActionBar = new ActionBar (this, null));

		// The toolbar becomes the action bar; its navigation button is the home item (Android's
		// Resource.Id.Home) of the options menu.
		public virtual void SetSupportActionBar (AndroidX.AppCompat.Widget.Toolbar toolbar)
		{
			supportActionBar = new ActionBar (this, toolbar);
			if (toolbar != null)
				toolbar.NavigationClick += (s, e) => OnOptionsItemSelected (new HostMenuItem (0, Android.Resource.Id.Home, 0, "home"));
		}

		public virtual bool OnSupportNavigateUp () => false;
		public virtual void SupportInvalidateOptionsMenu () => InvalidateOptionsMenu ();
	}

	// AppCompat's alert dialog: the framework one under the AndroidX name.
	[Register ("androidx/appcompat/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Android.App.AlertDialog
	{
		public AlertDialog (Context context) : base (context) { }
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	// Ties the toolbar's navigation button to the drawer: a tap opens or closes it.
	[Register ("androidx/appcompat/app/ActionBarDrawerToggle", DoNotGenerateAcw = true)]
	public partial class ActionBarDrawerToggle : Java.Lang.Object, AndroidX.DrawerLayout.Widget.DrawerLayout.IDrawerListener
	{
		readonly AndroidX.DrawerLayout.Widget.DrawerLayout drawer;

		/// <summary>
		/// The activity and the two content-description resources are ignored here; AndroidX's
		/// toggle uses them for the indicator's accessibility text.
		/// </summary>
		public ActionBarDrawerToggle (Activity activity, AndroidX.DrawerLayout.Widget.DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
		{
			drawer = drawerLayout;
		}

		public ActionBarDrawerToggle (Activity activity, AndroidX.DrawerLayout.Widget.DrawerLayout drawerLayout, AndroidX.AppCompat.Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes)
			: this (activity, drawerLayout, openDrawerContentDescRes, closeDrawerContentDescRes)
		{
			if (toolbar != null)
				toolbar.NavigationClick += (s, e) => Toggle ();
		}

		public bool DrawerIndicatorEnabled { get; set; } = true;

		void Toggle ()
		{
			if (drawer.IsDrawerOpen ((int) GravityFlags.Start))
				drawer.CloseDrawers ();
			else
				drawer.OpenDrawer ((int) GravityFlags.Start);
		}

		/// <summary>
		/// Does nothing here; AndroidX syncs the indicator icon with the drawer state.
		/// </summary>
		public virtual void SyncState () { }

		public virtual bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item?.ItemId != Android.Resource.Id.Home || !DrawerIndicatorEnabled)
				return false;
			Toggle ();
			return true;
		}

		public virtual void OnDrawerOpened (Android.Views.View drawerView) { }
		public virtual void OnDrawerClosed (Android.Views.View drawerView) { }
		public virtual void OnDrawerSlide (Android.Views.View drawerView, float slideOffset) { }
		public virtual void OnDrawerStateChanged (int newState) { }
	}
}

namespace AndroidX.DrawerLayout.Widget
{
	// The drawer: its children are the content and the drawer view (layout_gravity start); the
	// drawer view shows only while the drawer is open.
	[Register ("androidx/drawerlayout/widget/DrawerLayout", DoNotGenerateAcw = true)]
	public partial class DrawerLayout : ViewGroup
	{
		public const int LockModeUnlocked = 0;
		public const int LockModeLockedClosed = 1;
		public const int LockModeLockedOpen = 2;
		public const int LockModeUndefined = 3;

		public DrawerLayout (Context context) : base (context) { }
		public DrawerLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public DrawerLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected DrawerLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		bool open;
		readonly List<IDrawerListener> listeners = new List<IDrawerListener> ();

		public int DrawerLockMode { get; private set; }

		// The drawer view is the last child (the navigation view).
		View Drawer => ChildCount > 1 ? GetChildAt (ChildCount - 1) : null;

		protected override void OnFinishInflate ()
		{
			base.OnFinishInflate ();
			if (Drawer != null)
				Drawer.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// The gravity or view is ignored here, as this stub has one drawer; IsDrawerVisible also
		/// counts only a fully open drawer, while AndroidX's also counts one that is partly slid
		/// out.
		/// </summary>
		public virtual bool IsDrawerOpen (int gravity) => open;
		public virtual bool IsDrawerOpen (View drawer) => open;
		public virtual bool IsDrawerVisible (int gravity) => open;

		public virtual void OpenDrawer (int gravity) => SetOpen (true);
		public virtual void OpenDrawer (View drawer) => SetOpen (true);
		public virtual void CloseDrawer (int gravity) => SetOpen (false);
		public virtual void CloseDrawer (View drawer) => SetOpen (false);
		public virtual void CloseDrawers () => SetOpen (false);

		public virtual void SetDrawerLockMode (int lockMode) => DrawerLockMode = lockMode;
		public virtual void SetDrawerLockMode (int lockMode, int edgeGravity) => DrawerLockMode = lockMode;

		public virtual void AddDrawerListener (IDrawerListener listener) => listeners.Add (listener);
		public virtual void RemoveDrawerListener (IDrawerListener listener) => listeners.Remove (listener);
		public virtual void SetDrawerListener (IDrawerListener listener) { listeners.Clear (); listeners.Add (listener); }

		public event EventHandler<DrawerOpenedEventArgs> DrawerOpened;
		public event EventHandler<DrawerClosedEventArgs> DrawerClosed;

		void SetOpen (bool value)
		{
			if (open == value)
				return;
			open = value;
			var drawer = Drawer;
			if (drawer != null)
				drawer.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
			foreach (var l in listeners.ToList ()) {
				if (value) l.OnDrawerOpened (drawer); else l.OnDrawerClosed (drawer);
			}
			if (value)
				DrawerOpened?.Invoke (this, new DrawerOpenedEventArgs (drawer));
			else
				DrawerClosed?.Invoke (this, new DrawerClosedEventArgs (drawer));
		}

		public partial class DrawerOpenedEventArgs : EventArgs
		{
			public DrawerOpenedEventArgs (View drawerView) { DrawerView = drawerView; }
			public View DrawerView { get; }
		}

		public partial class DrawerClosedEventArgs : EventArgs
		{
			public DrawerClosedEventArgs (View drawerView) { DrawerView = drawerView; }
			public View DrawerView { get; }
		}

		[Register ("androidx/drawerlayout/widget/DrawerLayout$DrawerListener", DoNotGenerateAcw = true)]
		public partial interface IDrawerListener : IJavaObject
		{
			void OnDrawerOpened (View drawerView);
			void OnDrawerClosed (View drawerView);
			void OnDrawerSlide (View drawerView, float slideOffset);
			void OnDrawerStateChanged (int newState);
		}
	}
}

namespace AndroidX.Core.View
{
	public static partial class GravityCompat
	{
		public const int Start = 8388611;
		public const int End = 8388613;
	}
}

namespace AndroidX.Core.Content
{
	[Register ("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
	public partial class ContextCompat : Java.Lang.Object
	{
		public const int ReceiverExported = 2;
		public const int ReceiverNotExported = 4;

		/// <summary>
		/// Always a transparent ColorDrawable in this stub, whatever the id, unlike AndroidX, which
		/// loads the drawable resource.
		/// </summary>
		public static Drawable GetDrawable (Context context, int id) => new Android.Graphics.Drawables.ColorDrawable (Android.Graphics.Color.Transparent);
		public static int GetColor (Context context, int id) => context.Resources.GetColor (id, null);
		public static Android.Content.Res.ColorStateList GetColorStateList (Context context, int id) => Android.Content.Res.ColorStateList.ValueOf (new Android.Graphics.Color (GetColor (context, id)));
		/// <summary>
		/// The exported flags are dropped here, and StartActivity below drops its options bundle;
		/// AndroidX passes both on to the platform where it supports them.
		/// </summary>
		public static Intent RegisterReceiver (Context context, BroadcastReceiver receiver, IntentFilter filter, int flags) => context.RegisterReceiver (receiver, filter);
		public static Permission CheckSelfPermission (Context context, string permission) => context.CheckSelfPermission (permission);
		public static void StartActivity (Context context, Intent intent, Bundle options) => context.StartActivity (intent);
		public static Java.Util.Concurrent.IExecutor GetMainExecutor (Context context) => context.MainExecutor;
	}
}

namespace AndroidX.Core.App
{
	[Register ("androidx/core/app/ActivityCompat", DoNotGenerateAcw = true)]
	public partial class ActivityCompat : AndroidX.Core.Content.ContextCompat
	{
		public static void RequestPermissions (Activity activity, string [] permissions, int requestCode) => activity.RequestPermissions (permissions, requestCode);
		/// <summary>
		/// Always false in this stub; AndroidX asks the platform, which can say true after the user
		/// has denied the permission.
		/// </summary>
		public static bool ShouldShowRequestPermissionRationale (Activity activity, string permission) => false;
		public static void FinishAffinity (Activity activity) => activity.FinishAffinity ();
	}
}

namespace AndroidX.ViewPager.Widget
{
	// The pager shows the adapter's current page (a fragment pager's fragment goes in as the
	// page's view).
	[Register ("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
	public partial class ViewPager : ViewGroup
	{
		public ViewPager (Context context) : base (context) { }
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		PagerAdapter adapter;
		int current;
		Java.Lang.Object currentItem;
		readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener> ();

		public virtual PagerAdapter Adapter {
			get => adapter;
			set {
				adapter = value;
				if (adapter != null)
					adapter.Owner = this;
				current = 0;
				Populate ();
			}
		}

		public virtual int CurrentItem {
			get => current;
			set => SetCurrentItem (value, false);
		}

		/// <summary>
		/// Stored only: this stub keeps just the current page's item, while AndroidX keeps that
		/// many pages on each side.
		/// </summary>
		public virtual int OffscreenPageLimit { get; set; } = 1;

		/// <summary>
		/// smoothScroll is ignored, and listeners only get OnPageSelected here; AndroidX also calls
		/// OnPageScrolled and OnPageScrollStateChanged.
		/// </summary>
		public virtual void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || item < 0 || item >= adapter.Count)
				return;
			bool changed = item != current;
			current = item;
			Populate ();
			if (changed)
				foreach (var l in listeners.ToList ())
					l.OnPageSelected (item);
		}

		public virtual void SetCurrentItem (int item) => SetCurrentItem (item, true);

		public virtual void AddOnPageChangeListener (IOnPageChangeListener listener) => listeners.Add (listener);
		public virtual void RemoveOnPageChangeListener (IOnPageChangeListener listener) => listeners.Remove (listener);
		public virtual void ClearOnPageChangeListeners () => listeners.Clear ();

		public virtual void RemoveAllViewsInLayout () => RemoveAllViews ();

		internal void Populate ()
		{
			if (currentItem != null && adapter != null)
				adapter.DestroyItem (this, -1, currentItem);
			currentItem = null;
			RemoveAllViews ();
			if (adapter == null || adapter.Count == 0)
				return;
			adapter.StartUpdate (this);
			currentItem = adapter.InstantiateItem (this, current);
			adapter.SetPrimaryItem (this, current, currentItem);
			adapter.FinishUpdate (this);
		}

		[Register ("androidx/viewpager/widget/ViewPager$OnPageChangeListener", DoNotGenerateAcw = true)]
		public partial interface IOnPageChangeListener : IJavaObject
		{
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
			void OnPageScrollStateChanged (int state);
		}
	}

	[Register ("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
	public abstract partial class PagerAdapter : Java.Lang.Object
	{
		public const int PositionUnchanged = -1;
		public const int PositionNone = -2;

		protected PagerAdapter () { }
		protected PagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal ViewPager Owner;

		public abstract int Count { get; }
		/// <summary>
		/// Gives null in this stub, unlike AndroidX, whose base method throws an
		/// UnsupportedOperationException when a subclass does not override it.
		/// </summary>
		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position) => null;
		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object objectValue) { }
		public virtual void SetPrimaryItem (ViewGroup container, int position, Java.Lang.Object objectValue) { }
		public virtual void StartUpdate (ViewGroup container) { }
		public virtual void FinishUpdate (ViewGroup container) { }
		public virtual bool IsViewFromObject (View view, Java.Lang.Object objectValue) => view == objectValue;
		public virtual int GetItemPosition (Java.Lang.Object objectValue) => PositionUnchanged;
		public virtual Java.Lang.ICharSequence GetPageTitleFormatted (int position) => null;
		public virtual IParcelable SaveState () => null;
				/// <summary>
				/// Rebuilds the current page outright here; AndroidX asks GetItemPosition about
				/// each item to decide what to keep, and this stub never calls it.
				/// </summary>
				public virtual void NotifyDataSetChanged () => Owner?.Populate ();
	}
}

namespace AndroidX.Fragment.App
{
	// A pager whose pages are fragments of the given manager, created by GetItem.
	[Register ("androidx/fragment/app/FragmentStatePagerAdapter", DoNotGenerateAcw = true)]
	public abstract partial class FragmentStatePagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
	{
		public const int BehaviorSetUserVisibleHint = 0;
		public const int BehaviorResumeOnlyCurrentFragment = 1;

		readonly FragmentManager manager;

		protected FragmentStatePagerAdapter (FragmentManager fm) { manager = fm; }
		protected FragmentStatePagerAdapter (FragmentManager fm, int behavior) { manager = fm; }
		protected FragmentStatePagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract Fragment GetItem (int position);

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			var fragment = GetItem (position);
			// Each page is committed at once in this stub; AndroidX collects the adds and removals
			// in one transaction committed in FinishUpdate, and saves each removed fragment's
			// state.
			manager.BeginTransaction ().Add (container.Id, fragment).CommitNowAllowingStateLoss ();
			return fragment;
		}

		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object objectValue)
		{
			if (objectValue is Fragment fragment && fragment.IsAdded)
				manager.BeginTransaction ().Remove (fragment).CommitNowAllowingStateLoss ();
		}

		public override bool IsViewFromObject (View view, Java.Lang.Object objectValue) => (objectValue as Fragment)?.View == view;
	}
}
