// Stand-in for Google Material Components (Xamarin.Google.Android.Material): the navigation view
// (its menu comes from app:menu; each visible item shows as a row a tap selects, with the item's
// action layout), the tab layout and the floating action button.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.Navigation
{
	[Register ("com/google/android/material/navigation/NavigationView", DoNotGenerateAcw = true)]
	public partial class NavigationView : FrameLayout
	{
		static readonly XNamespace app = "http://schemas.android.com/apk/res-auto";

		readonly HostMenu menu = new HostMenu ();
		readonly Dictionary<int, View> actionViews = new Dictionary<int, View> ();

		public NavigationView (Context context) : base (context) { }

		public NavigationView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			var menuRes = attrs?.GetAttributeValue (app.NamespaceName, "menu");
			if (menuRes != null)
				InflateMenu (global::Android.App.ActivityHost.Resources.GetIdentifier (menuRes, null, null));
		}

		protected NavigationView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public IMenu Menu => menu;
		public ColorStateList ItemIconTintList { get; set; }
		public ColorStateList ItemTextColor { get; set; }

		public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

		IOnNavigationItemSelectedListener listener;
		public void SetNavigationItemSelectedListener (IOnNavigationItemSelectedListener l) => listener = l;

		// The menu's items, each with its action layout (android:actionLayout) as action view.
		public void InflateMenu (int resId)
		{
			var res = global::Android.App.ActivityHost.Resources;
			new MenuInflater (Context).Inflate (resId, menu);
			var doc = res.LoadXml (resId);
			foreach (var e in doc.Root.Descendants ().Where (d => d.Name.LocalName == "item")) {
				var layout = (string) e.Attribute (global::Android.Content.Res.Resources.AndroidNs + "actionLayout");
				var id = (string) e.Attribute (global::Android.Content.Res.Resources.AndroidNs + "id");
				if (layout == null || id == null)
					continue;
				var item = menu.Items.FirstOrDefault (i => i.ItemId == Inflater.IdOf (id)) as HostMenuItem;
				if (item == null)
					continue;
				var view = LayoutInflater.From (Context).Inflate (res.GetIdentifier (layout, null, null), null);
				actionViews [item.ItemId] = view;
				item.ActionView = view;
			}
			Refresh ();
		}

		// One row per visible item; a tap on the row selects the item.
		internal void Refresh ()
		{
			RemoveAllViews ();
			var list = new LinearLayout (Context) { Orientation = Orientation.Vertical };
			foreach (HostMenuItem item in menu.Items) {
				if (!item.IsVisible)
					continue;
				// Rows show only the title; icons, the tint lists and the checked state are not
				// drawn.
				var row = new TextView (Context) { Text = item.TitleText, Id = item.ItemId, Clickable = true };
				row.HostIdName = Inflater.IdName (item.ItemId);
				var selected = item;
				row.Click += (s, e) => Select (selected);
				list.AddView (row);
			}
			AddView (list);
		}

		/// <summary>
		/// The event and the listener both run, and their results are ignored, so the item is never
		/// checked. Material checks the selected item when the listener returns true.
		/// </summary>
		internal void Select (IMenuItem item)
		{
			var args = new NavigationItemSelectedEventArgs (true, item);
			NavigationItemSelected?.Invoke (this, args);
			listener?.OnNavigationItemSelected (item);
		}

		public partial class NavigationItemSelectedEventArgs : EventArgs
		{
			public NavigationItemSelectedEventArgs (bool handled, IMenuItem menuItem)
			{
				Handled = handled;
				MenuItem = menuItem;
			}
			public bool Handled { get; set; }
			public IMenuItem MenuItem { get; }
		}

		[Register ("com/google/android/material/navigation/NavigationView$OnNavigationItemSelectedListener", DoNotGenerateAcw = true)]
		public partial interface IOnNavigationItemSelectedListener : IJavaObject
		{
			bool OnNavigationItemSelected (IMenuItem menuItem);
		}
	}
}

namespace Google.Android.Material.Tabs
{
	[Register ("com/google/android/material/tabs/TabLayout", DoNotGenerateAcw = true)]
	public partial class TabLayout : HorizontalScrollView
	{
		public const int GravityFill = 0;
		public const int GravityCenter = 1;
		public const int GravityStart = 2;
		public const int ModeScrollable = 0;
		public const int ModeFixed = 1;

		readonly List<Tab> tabs = new List<Tab> ();
		readonly List<IOnTabSelectedListener> listeners = new List<IOnTabSelectedListener> ();
		LinearLayout strip;

		public TabLayout (Context context) : this (context, null) { }
		public TabLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected TabLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int TabCount => tabs.Count;
		public int SelectedTabPosition { get; private set; } = -1;
		public int TabGravity { get; set; }
		public int TabMode { get; set; }

		public Tab NewTab () => new Tab (this);
		public Tab GetTabAt (int index) => index >= 0 && index < tabs.Count ? tabs [index] : null;

		public void AddTab (Tab tab) => AddTab (tab, tabs.Count == 0);

		public void AddTab (Tab tab, bool setSelected)
		{
			tab.Position = tabs.Count;
			tabs.Add (tab);
			Render ();
			if (setSelected)
				SelectTab (tab);
		}

		public void RemoveAllTabs ()
		{
			tabs.Clear ();
			SelectedTabPosition = -1;
			Render ();
		}

		public void SetOnTabSelectedListener (IOnTabSelectedListener listener)
		{
			// All listeners are dropped here, including those added with AddOnTabSelectedListener.
			// Material removes only the one set before through this method.
			listeners.Clear ();
			if (listener != null)
				listeners.Add (listener);
		}

		public void AddOnTabSelectedListener (IOnTabSelectedListener listener) => listeners.Add (listener);
		public void RemoveOnTabSelectedListener (IOnTabSelectedListener listener) => listeners.Remove (listener);
		public void ClearOnTabSelectedListeners () => listeners.Clear ();

		/// <summary>
		/// Does nothing, because there is no indicator to move.
		/// </summary>
		public void SetScrollPosition (int position, float positionOffset, bool updateSelectedText) { }

		public void SelectTab (Tab tab)
		{
			int index = tabs.IndexOf (tab);
			if (index < 0)
				return;
			var previous = GetTabAt (SelectedTabPosition);
			if (previous == tab) {
				foreach (var l in listeners.ToList ())
					l.OnTabReselected (tab);
				return;
			}
			SelectedTabPosition = index;
			if (previous != null)
				foreach (var l in listeners.ToList ())
					l.OnTabUnselected (previous);
			foreach (var l in listeners.ToList ())
				l.OnTabSelected (tab);
		}

		internal void Render ()
		{
			RemoveAllViews ();
			strip = new LinearLayout (Context);
			foreach (var tab in tabs) {
				var view = tab.CustomView ?? new TextView (Context) { Text = tab.Text };
				var t = tab;
				view.Click += (s, e) => t.Select ();
				strip.AddView (view);
			}
			AddView (strip);
		}

		[Register ("com/google/android/material/tabs/TabLayout$Tab", DoNotGenerateAcw = true)]
		public partial class Tab : Java.Lang.Object
		{
			readonly TabLayout parent;
			internal Tab (TabLayout parent) { this.parent = parent; }

			string text;
			public string Text { get => text; set { text = value; parent.Render (); } }
			public Java.Lang.Object Tag { get; set; }
			public View CustomView { get; private set; }
			public int Position { get; internal set; } = -1;
			public bool IsSelected => parent.SelectedTabPosition == Position;

			public Tab SetText (string value) { Text = value; return this; }
			public Tab SetText (int resId) => SetText (parent.Context.GetString (resId));
			public Tab SetTag (Java.Lang.Object value) { Tag = value; return this; }
			public Tab SetTag (string value) { Tag = new Java.Lang.String (value); return this; }
			public Tab SetCustomView (View view) { CustomView = view; parent.Render (); return this; }
			public Tab SetCustomView (int layoutResId) => SetCustomView (LayoutInflater.From (parent.Context).Inflate (layoutResId, null));
			/// <summary>
			/// The icon is ignored, unlike Material, which shows it in the tab.
			/// </summary>
			public Tab SetIcon (int resId) => this;
			public Tab SetIcon (Drawable icon) => this;
			public void Select () => parent.SelectTab (this);
		}

		[Register ("com/google/android/material/tabs/TabLayout$OnTabSelectedListener", DoNotGenerateAcw = true)]
		public partial interface IOnTabSelectedListener : IJavaObject
		{
			void OnTabSelected (Tab tab);
			void OnTabUnselected (Tab tab);
			void OnTabReselected (Tab tab);
		}

		// Keeps the selected tab in step with the pager's page.
		[Register ("com/google/android/material/tabs/TabLayout$TabLayoutOnPageChangeListener", DoNotGenerateAcw = true)]
		public partial class TabLayoutOnPageChangeListener : Java.Lang.Object, AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener
		{
			readonly TabLayout tabLayout;
			public TabLayoutOnPageChangeListener (TabLayout tabLayout) { this.tabLayout = tabLayout; }

			public virtual void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels) { }
			public virtual void OnPageScrollStateChanged (int state) { }

			public virtual void OnPageSelected (int position)
			{
				var tab = tabLayout.GetTabAt (position);
				if (tab != null && tabLayout.SelectedTabPosition != position)
					tabLayout.SelectTab (tab);
			}
		}
	}
}

namespace Google.Android.Material.FloatingActionButton
{
	[Register ("com/google/android/material/floatingactionbutton/FloatingActionButton", DoNotGenerateAcw = true)]
	public partial class FloatingActionButton : ImageButton
	{
		public FloatingActionButton (Context context) : base (context) { }
		public FloatingActionButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected FloatingActionButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void Show () => Visibility = ViewStates.Visible;
		public virtual void Hide () => Visibility = ViewStates.Gone;
	}
}
