// Stand-in for the Android host (Mono.Android): Android.Views. A view keeps its values and raises
// its events; nothing is drawn. The host prints the tree and delivers taps and typing.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	[Register ("android/view/ViewParent", DoNotGenerateAcw = true)]
	public partial interface IViewParent : IJavaObject
	{
	}

	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public partial class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper () { }
		public ContextThemeWrapper (Context @base, int themeResId) : base (@base) { }
		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// The theme is ignored here, as is themeResId in the constructor above; Android applies it
		/// to styled attributes.
		/// </summary>
		public virtual void SetTheme (int resid) { }
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		public const int NoId = -1;

		public View (Context context) { Context = context; }
		/// <summary>
		/// The attribute set is ignored; the inflater sets id, text and the other common values
		/// afterwards, whereas Android's View constructor reads its own attributes.
		/// </summary>
		public View (Context context, IAttributeSet attrs) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs) { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; private set; }
		public virtual int Id { get; set; } = NoId;
		public virtual ViewStates Visibility { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual bool Clickable { get; set; }
		public virtual bool LongClickable { get; set; }
		public virtual bool Focusable { get; set; }
		public virtual bool FocusableInTouchMode { get; set; }
		public virtual bool Selected { get; set; }
		public virtual bool Activated { get; set; }
		public virtual float Alpha { get; set; } = 1;
		public virtual Java.Lang.Object Tag { get; set; }
		public virtual string ContentDescription { get; set; }
		public virtual IViewParent Parent { get; internal set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		/// <summary>
		/// A view with no parent counts as shown here; Android returns false for a view that is not
		/// attached to a window.
		/// </summary>
		public virtual bool IsShown => Visibility == ViewStates.Visible && (!(Parent is View p) || p.IsShown);
		public virtual bool HasFocus => IsFocused;
		public virtual bool IsFocused { get; private set; }
		public virtual View RootView => Parent is View p ? p.RootView : this;

		// The id name the inflater read, kept for views whose id is not in the Resource class.
		internal string HostIdName { get; set; }

		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;
		public event EventHandler<FocusChangeEventArgs> FocusChange;

		public partial interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}

		public partial interface IOnLongClickListener : IJavaObject
		{
			bool OnLongClick (View v);
		}

		public partial interface IOnFocusChangeListener : IJavaObject
		{
			void OnFocusChange (View v, bool hasFocus);
		}

		public partial class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs (bool handled) { Handled = handled; }
			public bool Handled { get; set; }
		}

		public partial class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs (bool hasFocus) { HasFocus = hasFocus; }
			public bool HasFocus { get; }
		}

		IOnClickListener clickListener;
		IOnLongClickListener longClickListener;
		IOnFocusChangeListener focusListener;

		public virtual void SetOnClickListener (IOnClickListener l) { clickListener = l; Clickable = true; }
		public virtual void SetOnLongClickListener (IOnLongClickListener l) { longClickListener = l; LongClickable = true; }
		public virtual void SetOnFocusChangeListener (IOnFocusChangeListener l) { focusListener = l; }
		public virtual IOnFocusChangeListener OnFocusChangeListener { get => focusListener; set => focusListener = value; }

		// The click of a user's tap: listener first, then the Click event, as on a device.
		public virtual bool PerformClick ()
		{
			bool handled = false;
			if (clickListener != null) {
				clickListener.OnClick (this);
				handled = true;
			}
			if (Click != null) {
				Click (this, EventArgs.Empty);
				handled = true;
			}
			return handled;
		}

		public virtual bool PerformLongClick ()
		{
			bool handled = longClickListener != null && longClickListener.OnLongClick (this);
			if (LongClick != null) {
				var e = new LongClickEventArgs (true);
				LongClick (this, e);
				handled |= e.Handled;
			}
			return handled;
		}

		public virtual bool CallOnClick () => PerformClick ();

		/// <summary>
		/// Focus is always granted and true returned; Android refuses and returns false for a view
		/// that is not focusable, not visible or disabled.
		/// </summary>
		public virtual bool RequestFocus ()
		{
			if (IsFocused)
				return true;
			var old = ActivityHost.FocusedView;
			if (old != null && old != this)
				old.SetFocus (false);
			SetFocus (true);
			return true;
		}

		public virtual void ClearFocus () => SetFocus (false);

		internal void SetFocus (bool focused)
		{
			if (IsFocused == focused)
				return;
			IsFocused = focused;
			ActivityHost.FocusedView = focused ? this : (ActivityHost.FocusedView == this ? null : ActivityHost.FocusedView);
			OnFocusChanged (focused);
			focusListener?.OnFocusChange (this, focused);
			FocusChange?.Invoke (this, new FocusChangeEventArgs (focused));
		}

		protected virtual void OnFocusChanged (bool gainFocus) { }

		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;
		public View FindViewById (int id) => FindViewTraversal (id);

		protected internal virtual View FindViewTraversal (int id) => id == Id ? this : null;

		public View FindViewWithTag (Java.Lang.Object tag) => Find (v => Equals (v.Tag, tag));

		internal virtual View Find (Func<View, bool> match) => match (this) ? this : null;

		internal virtual IEnumerable<View> HostChildren => Enumerable.Empty<View> ();

		public bool Post (Action action) { ActivityHost.Loop.Post (action); return true; }
		public bool PostDelayed (Action action, long delayMillis) { ActivityHost.Loop.PostDelayed (action, TimeSpan.FromMilliseconds (delayMillis)); return true; }
		/// <summary>
		/// Nothing is laid out or drawn, so these calls do nothing and every size reads 0, unlike a
		/// laid-out view on Android.
		/// </summary>
		public virtual void Invalidate () { }
		public virtual void RequestLayout () { }
		public virtual void SetBackgroundResource (int resid) { }
		public virtual void SetPadding (int left, int top, int right, int bottom) { }
		public virtual int Width => 0;
		public virtual int Height => 0;
		public virtual int MeasuredWidth => 0;
		public virtual int MeasuredHeight => 0;

		// The text the host prints for the view (a TextView's text, a hint ...).
		internal virtual string HostText => ContentDescription;
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) { }
		protected ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int ChildCount => children.Count;
		public virtual View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;
		public virtual int IndexOfChild (View child) => children.IndexOf (child);

		/// <summary>
		/// A child without layout params keeps null here; Android's addView gives it the group's
		/// default layout params first.
		/// </summary>
		public virtual void AddView (View child) => AddView (child, -1);
		public virtual void AddView (View child, LayoutParams @params) { child.LayoutParameters = @params; AddView (child, -1); }
		public virtual void AddView (View child, int index, LayoutParams @params) { child.LayoutParameters = @params; AddView (child, index); }
		public virtual void AddView (View child, int width, int height) { child.LayoutParameters = new LayoutParams (width, height); AddView (child, -1); }

		public virtual void AddView (View child, int index)
		{
			if (child == null)
				throw new ArgumentNullException (nameof (child));
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			// An index past the end, or below -1, appends the child; Android throws
			// IndexOutOfBoundsException for such an index.
			if (index < 0 || index > children.Count)
				children.Add (child);
			else
				children.Insert (index, child);
			child.Parent = this;
		}

		public virtual void RemoveView (View view)
		{
			if (view != null && children.Remove (view))
				view.Parent = null;
		}

		public virtual void RemoveViewAt (int index) => RemoveView (GetChildAt (index));

		public virtual void RemoveAllViews ()
		{
			foreach (var c in children)
				c.Parent = null;
			children.Clear ();
		}

		protected internal override View FindViewTraversal (int id)
		{
			if (id == Id)
				return this;
			foreach (var c in children.ToList ()) {
				var v = c.FindViewTraversal (id);
				if (v != null)
					return v;
			}
			return null;
		}

		internal override View Find (Func<View, bool> match)
		{
			if (match (this))
				return this;
			foreach (var c in children.ToList ()) {
				var v = c.Find (match);
				if (v != null)
					return v;
			}
			return null;
		}

		internal override IEnumerable<View> HostChildren => children.ToList ();

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int FillParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public LayoutParams (LayoutParams source) : this (source.Width, source.Height) { }

			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public partial class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			public MarginLayoutParams (LayoutParams source) : base (source) { }

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

			public virtual void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom;
			}
		}
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public partial class LayoutInflater : Java.Lang.Object
	{
		protected LayoutInflater (Context context) { Context = context; }

		public virtual Context Context { get; }

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public virtual View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot) =>
			Inflater.Inflate (Context, ActivityHost.Resources.LoadXml (resource), root, attachToRoot);

		public virtual LayoutInflater CloneInContext (Context newContext) => new LayoutInflater (newContext);
	}

	[Register ("android/view/Menu", DoNotGenerateAcw = true)]
	public partial interface IMenu : IJavaObject
	{
		int Size ();
		IMenuItem GetItem (int index);
		IMenuItem FindItem (int id);
		IMenuItem Add (string title);
		IMenuItem Add (int groupId, int itemId, int order, string title);
		void RemoveItem (int id);
		void Clear ();
		bool HasVisibleItems { get; }
	}

	[Register ("android/view/MenuItem", DoNotGenerateAcw = true)]
	public partial interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		int GroupId { get; }
		int Order { get; }
		string TitleText { get; }
		bool IsVisible { get; }
		bool IsEnabled { get; }
		bool IsChecked { get; }
		bool IsCheckable { get; }
		IMenuItem SetTitle (string title);
		IMenuItem SetTitle (int title);
		IMenuItem SetVisible (bool visible);
		IMenuItem SetEnabled (bool enabled);
		IMenuItem SetChecked (bool @checked);
		IMenuItem SetCheckable (bool checkable);
		IMenuItem SetIcon (int iconRes);
	}

	// The menu of an activity's options or of a navigation view; the host prints its visible
	// items and a tap on one selects it.
	public partial class HostMenu : Java.Lang.Object, IMenu
	{
		readonly List<HostMenuItem> items = new List<HostMenuItem> ();

		public int Size () => items.Count;
		public IMenuItem GetItem (int index) => items [index];
		public IMenuItem FindItem (int id) => items.FirstOrDefault (i => i.ItemId == id);
		public IMenuItem Add (string title) => Add (0, 0, 0, title);

		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var item = new HostMenuItem (groupId, itemId, order, title);
			items.Add (item);
			return item;
		}

		public void RemoveItem (int id) => items.RemoveAll (i => i.ItemId == id);
		public void Clear () => items.Clear ();
		public bool HasVisibleItems => items.Any (i => i.IsVisible);
		public IEnumerable<IMenuItem> Items => items.ToList ();
	}

	public partial class HostMenuItem : Java.Lang.Object, IMenuItem
	{
		public HostMenuItem (int groupId, int itemId, int order, string title)
		{
			GroupId = groupId; ItemId = itemId; Order = order; TitleText = title;
		}

		public int ItemId { get; }
		public int GroupId { get; }
		public int Order { get; }
		public string TitleText { get; private set; }
		public bool IsVisible { get; private set; } = true;
		public bool IsEnabled { get; private set; } = true;
		public bool IsChecked { get; private set; }
		public bool IsCheckable { get; private set; }

		public IMenuItem SetTitle (string title) { TitleText = title; return this; }
		public IMenuItem SetTitle (int title) { TitleText = ActivityHost.Resources.GetString (title); return this; }
		public IMenuItem SetVisible (bool visible) { IsVisible = visible; return this; }
		public IMenuItem SetEnabled (bool enabled) { IsEnabled = enabled; return this; }
		public IMenuItem SetChecked (bool @checked) { IsChecked = @checked; return this; }
		public IMenuItem SetCheckable (bool checkable) { IsCheckable = checkable; return this; }
		public IMenuItem SetIcon (int iconRes) => this;
	}

	[Register ("android/view/MenuInflater", DoNotGenerateAcw = true)]
	public partial class MenuInflater : Java.Lang.Object
	{
		public MenuInflater (Context context) { Context = context; }

		Context Context { get; }

		// Adds the <item> elements of the menu XML (groups included) to the menu.
		public virtual void Inflate (int menuRes, IMenu menu)
		{
			var res = ActivityHost.Resources;
			var doc = res.LoadXml (menuRes);
			int order = 0;
			foreach (var e in doc.Root.Descendants ().Where (d => d.Name.LocalName == "item")) {
				var id = (string) e.Attribute (Android.Content.Res.Resources.AndroidNs + "id");
				var title = res.Resolve ((string) e.Attribute (Android.Content.Res.Resources.AndroidNs + "title"));
				// Every item gets group id 0 and items of <group> or nested <menu> elements are
				// added flat to this menu; Android keeps group ids and builds submenus, and also
				// reads orderInCategory, checkable and icon, which are skipped here.
				var item = menu.Add (0, Inflater.IdOf (id), order++, title);
				if ((string) e.Attribute (Android.Content.Res.Resources.AndroidNs + "visible") == "false")
					item.SetVisible (false);
				if ((string) e.Attribute (Android.Content.Res.Resources.AndroidNs + "enabled") == "false")
					item.SetEnabled (false);
			}
		}
	}

	public enum SoftInput
	{
		StateUnspecified = 0,
		StateUnchanged = 1,
		StateHidden = 2,
		StateAlwaysHidden = 3,
		StateVisible = 4,
		StateAlwaysVisible = 5,
		AdjustUnspecified = 0,
		AdjustResize = 16,
		AdjustPan = 32,
		AdjustNothing = 48,
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", DoNotGenerateAcw = true)]
	public partial interface IAttributeSet : IJavaObject
	{
		int AttributeCount { get; }
		string GetAttributeName (int index);
		string GetAttributeValue (int index);
		string GetAttributeValue (string @namespace, string name);
		bool GetAttributeBooleanValue (string @namespace, string attribute, bool defaultValue);
		int GetAttributeIntValue (string @namespace, string attribute, int defaultValue);
		int GetAttributeResourceValue (string @namespace, string attribute, int defaultValue);
	}

	[Register ("android/util/Log", DoNotGenerateAcw = true)]
	public sealed partial class Log : Java.Lang.Object
	{
		static int Write (string level, string tag, string msg)
		{
			Console.Error.WriteLine ($"{level}/{tag}: {msg}");
			// Always 0; Android's Log methods return the number of bytes written.
			return 0;
		}

		public static int Verbose (string tag, string msg) => Write ("V", tag, msg);
		public static int Debug (string tag, string msg) => Write ("D", tag, msg);
		public static int Info (string tag, string msg) => Write ("I", tag, msg);
		public static int Warn (string tag, string msg) => Write ("W", tag, msg);
		public static int Error (string tag, string msg) => Write ("E", tag, msg);
		public static int Wtf (string tag, string msg) => Write ("F", tag, msg);
		public static int Debug (string tag, string format, params object [] args) => Write ("D", tag, string.Format (format, args));
		public static int Info (string tag, string format, params object [] args) => Write ("I", tag, string.Format (format, args));
		public static int Warn (string tag, string format, params object [] args) => Write ("W", tag, string.Format (format, args));
		public static int Error (string tag, string format, params object [] args) => Write ("E", tag, string.Format (format, args));
	}
}

namespace Java.Lang
{
	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public partial class IllegalStateException : RuntimeException
	{
		public IllegalStateException () { }
		public IllegalStateException (string message) : base (message) { }
	}
}
