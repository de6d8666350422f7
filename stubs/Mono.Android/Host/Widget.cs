// Stand-in for the Android host (Mono.Android): Android.Widget. Widgets keep their values and raise
// their events; the host types text into an EditText and taps buttons and check boxes.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Text
{
	public partial class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (IEnumerable<char> text, int start, int before, int after)
		{
			Text = text; Start = start; BeforeCount = before; AfterCount = after;
		}

		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}
}

namespace Android.Widget
{
	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : View
	{
		string text = "";

		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<Android.Text.TextChangedEventArgs> BeforeTextChanged;
		public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;

		public virtual string Text {
			get => text;
			set => SetText (value);
		}

		public virtual string Hint { get; set; }
		public virtual float TextSize { get; set; } = 14;
		public virtual GravityFlags Gravity { get; set; }
		public virtual int MaxLines { get; set; } = int.MaxValue;
		public virtual int Length () => text.Length;

		public void SetText (string value)
		{
			// A null value is stored as an empty string and equal text returns before any event is
			// raised, whereas Android's setText also takes null as empty but still notifies its
			// text watchers when the new text equals the old.
			value = value ?? "";
			var old = text;
			if (old == value)
				return;
			BeforeTextChanged?.Invoke (this, new Android.Text.TextChangedEventArgs (old, 0, old.Length, value.Length));
			text = value;
			OnTextChanged (value, 0, old.Length, value.Length);
			TextChanged?.Invoke (this, new Android.Text.TextChangedEventArgs (value, 0, old.Length, value.Length));
		}

		public void SetText (int resid) => SetText (Context.Resources.GetString (resid));

		public virtual void SetHint (int resid) => Hint = Context.Resources.GetString (resid);

		protected virtual void OnTextChanged (IEnumerable<char> text, int start, int lengthBefore, int lengthAfter) { }

		internal override string HostText => string.IsNullOrEmpty (text) ? (Hint == null ? null : "hint: " + Hint) : text;
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView
	{
		public EditText (Context context) : base (context) { Focusable = true; }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { Focusable = true; }
		public EditText (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { Focusable = true; }
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Both selection methods do nothing in this stub, so the cursor never moves and an index
		/// past the text's length does not throw, unlike Android, where SetSelection moves the
		/// cursor and throws IndexOutOfBoundsException for an index outside the text.
		/// </summary>
		public virtual void SetSelection (int index) { }
		public virtual void SelectAll () { }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView
	{
		public Button (Context context) : base (context) { Clickable = true; }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { Clickable = true; }
		public Button (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { Clickable = true; }
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button
	{
		bool isChecked;

		protected CompoundButton (Context context) : base (context) { }
		protected CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected CompoundButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public partial interface IOnCheckedChangeListener : IJavaObject
		{
			void OnCheckedChanged (CompoundButton buttonView, bool isChecked);
		}

		IOnCheckedChangeListener listener;

		public virtual void SetOnCheckedChangeListener (IOnCheckedChangeListener l) => listener = l;

		public virtual bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				listener?.OnCheckedChanged (this, value);
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
				GroupCheckedChange?.Invoke (value);
			}
		}

		// The radio group's listener, told after the button's own, as on Android.
		internal Action<bool> GroupCheckedChange;

		public virtual void Toggle () => Checked = !Checked;

		// A tap toggles the button, then clicks it.
		public override bool PerformClick ()
		{
			Toggle ();
			return base.PerformClick ();
		}

		internal override string HostText => (Checked ? "[x] " : "[ ] ") + base.HostText;

		public partial class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public partial class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public CheckBox (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected CheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public partial class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : base (context) { }
		public RadioButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public RadioButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected RadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// A radio button is only checked by a tap, never unchecked.
		public override void Toggle ()
		{
			if (!Checked)
				Checked = true;
		}
	}

	[Register ("android/widget/Switch", DoNotGenerateAcw = true)]
	public partial class Switch : CompoundButton
	{
		public Switch (Context context) : base (context) { }
		public Switch (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Switch (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected Switch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : View
	{
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int ImageResource { get; private set; }
		public virtual void SetImageResource (int resId) => ImageResource = resId;
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public partial class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { Clickable = true; }
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { Clickable = true; }
		public ImageButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { Clickable = true; }
		protected ImageButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ProgressBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Progress keeps any value it is given, including values below zero or above Max, whereas
		/// Android's ProgressBar clamps it into its range.
		/// </summary>
		public virtual int Progress { get; set; }
		public virtual int Max { get; set; } = 100;
		public virtual bool Indeterminate { get; set; }
	}

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
			public GravityFlags Gravity { get; set; }
		}
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Orientation Orientation { get; set; }

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, float weight) : base (width, height) { Weight = weight; }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
			public float Weight { get; set; }
			public GravityFlags Gravity { get; set; }
		}
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
			/// <summary>
			/// Both AddRule overloads drop their rule in this stub, so a child keeps no position
			/// relative to its parent or siblings, while Android's RelativeLayout.LayoutParams
			/// records each verb with its anchor id.
			/// </summary>
			public virtual void AddRule (int verb) { }
			public virtual void AddRule (int verb, int subject) { }
		}
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public partial class ScrollView : FrameLayout
	{
		public ScrollView (Context context) : base (context) { }
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ScrollView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// ScrollTo does nothing and FullScroll always reports true here, while Android's
		/// ScrollView moves its content and FullScroll returns whether it handled the scroll.
		/// </summary>
		public virtual void ScrollTo (int x, int y) { }
		public virtual bool FullScroll (int direction) => true;
	}

	[Register ("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
	public partial class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView (Context context) : base (context) { }
		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected HorizontalScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	// A toast is printed by the host when it is shown and kept as the screen's last toast.
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object
	{
		public Toast (Context context) { }

		public string Text { get; private set; }
		public virtual ToastLength Duration { get; set; }
		public virtual View View { get; set; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (context) { Text = text, Duration = duration };
		public static Toast MakeText (Context context, int resId, ToastLength duration) => MakeText (context, context.Resources.GetString (resId), duration);

		public virtual void SetText (string s) => Text = s;
		public virtual void SetText (int resId) => Text = ActivityHost.Resources.GetString (resId);
		/// <summary>
		/// Gravity, offsets and Cancel are ignored in this stub, so a shown toast can be neither
		/// placed nor withdrawn, unlike Android's Toast.
		/// </summary>
		public virtual void SetGravity (int gravity, int xOffset, int yOffset) { }
		public virtual void Show () => ActivityHost.ShowToast (Text ?? (View as TextView)?.Text);
		public virtual void Cancel () { }
	}
}
