// Stand-in for Xamarin.Forms.Platform.Android: the renderer and effect base classes that an app's
// custom renderers derive from. The Android host prints Forms pages itself and creates no
// renderers; a renderer given an element (SetElement) follows it as on a device: OnElementChanged,
// then OnElementPropertyChanged for each change.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public partial class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; private set; }
		public TElement NewElement { get; private set; }
	}

	public partial class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
	{
		public VisualElementChangedEventArgs (VisualElement oldElement, VisualElement newElement) : base (oldElement, newElement) { }
	}

	public partial interface IVisualElementRenderer : IRegisterable, IDisposable
	{
		VisualElement Element { get; }
		AView View { get; }
		event EventHandler<VisualElementChangedEventArgs> ElementChanged;
		void SetElement (VisualElement element);
	}

	public partial class FormsViewGroup : ViewGroup
	{
		public FormsViewGroup (Context context) : base (context) { }
		protected FormsViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public abstract partial class VisualElementRenderer<TElement> : FormsViewGroup, IVisualElementRenderer, IEffectControlProvider where TElement : VisualElement
	{
		protected VisualElementRenderer (Context context) : base (context) { }
#pragma warning disable 618
		[Obsolete ("This constructor is obsolete as of version 2.5. Please use VisualElementRenderer(Context) instead.")]
		protected VisualElementRenderer () : base (Forms.Context) { }
#pragma warning restore 618
		protected VisualElementRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public TElement Element { get; private set; }
		VisualElement IVisualElementRenderer.Element => Element;
		public AView View => this;

		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;
		event EventHandler<VisualElementChangedEventArgs> visualElementChanged;
		event EventHandler<VisualElementChangedEventArgs> IVisualElementRenderer.ElementChanged {
			add => visualElementChanged += value;
			remove => visualElementChanged -= value;
		}

		void IVisualElementRenderer.SetElement (VisualElement element) => SetElement ((TElement) element);

		public void SetElement (TElement element)
		{
			var old = Element;
			if (old != null)
				old.PropertyChanged -= OnElementPropertyChanged;
			Element = element;
			if (element != null)
				element.PropertyChanged += OnElementPropertyChanged;
			OnElementChanged (new ElementChangedEventArgs<TElement> (old, element));
			if (old != null)
				old.EffectControlProvider = null;
			if (element != null)
				element.EffectControlProvider = this;
		}

		internal virtual AView NativeControl => null;

		void IEffectControlProvider.RegisterEffect (Effect effect)
		{
			if (effect is PlatformEffect platformEffect)
				PlatformEffect.Attach (platformEffect, this, NativeControl);
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e)
		{
			ElementChanged?.Invoke (this, e);
			visualElementChanged?.Invoke (this, new VisualElementChangedEventArgs (e.OldElement, e.NewElement));
		}

		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e) { }

		protected override void Dispose (bool disposing)
		{
			if (disposing && Element != null) {
				Element.PropertyChanged -= OnElementPropertyChanged;
				if (Element.EffectControlProvider == this)
					Element.EffectControlProvider = null;
			}
			base.Dispose (disposing);
		}
	}

	public abstract partial class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		protected ViewRenderer (Context context) : base (context) { }
#pragma warning disable 618
		[Obsolete ("This constructor is obsolete as of version 2.5. Please use ViewRenderer(Context) instead.")]
		protected ViewRenderer () { }
#pragma warning restore 618
		protected ViewRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public TNativeView Control { get; private set; }

		internal override AView NativeControl => Control;

		protected virtual TNativeView CreateNativeControl () => default (TNativeView);

		protected void SetNativeControl (TNativeView control)
		{
			if (Control != null)
				RemoveView (Control);
			Control = control;
			if (control != null)
				AddView (control);
		}
	}

	public partial class ViewRenderer : ViewRenderer<View, AView>
	{
		public ViewRenderer (Context context) : base (context) { }
#pragma warning disable 618
		[Obsolete ("This constructor is obsolete as of version 2.5. Please use ViewRenderer(Context) instead.")]
		public ViewRenderer () { }
#pragma warning restore 618
		protected ViewRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class PageRenderer : VisualElementRenderer<Page>
	{
		public PageRenderer (Context context) : base (context) { }
#pragma warning disable 618
		[Obsolete ("This constructor is obsolete as of version 2.5. Please use PageRenderer(Context) instead.")]
		public PageRenderer () { }
#pragma warning restore 618
		protected PageRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	// Each control renderer makes its native view when it gets its element.
	public partial class LabelRenderer : ViewRenderer<Label, global::Android.Widget.TextView>
	{
		public LabelRenderer (Context context) : base (context) { }
#pragma warning disable 618
		[Obsolete ("This constructor is obsolete as of version 2.5. Please use LabelRenderer(Context) instead.")]
		public LabelRenderer () { }
#pragma warning restore 618
		protected LabelRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override global::Android.Widget.TextView CreateNativeControl () => new global::Android.Widget.TextView (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<Label> e)
		{
			if (e.NewElement != null && Control == null)
				SetNativeControl (CreateNativeControl ());
			// Text is copied only when the element is set, so later changes to Label.Text never
			// reach the TextView here, while Xamarin.Forms' LabelRenderer updates its view on each
			// property change.
			if (e.NewElement != null)
				Control.Text = e.NewElement.Text;
			base.OnElementChanged (e);
		}
	}

	public partial class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
	{
		public ButtonRenderer (Context context) : base (context) { }
#pragma warning disable 618
		[Obsolete ("This constructor is obsolete as of version 2.5. Please use ButtonRenderer(Context) instead.")]
		public ButtonRenderer () { }
#pragma warning restore 618
		protected ButtonRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override global::Android.Widget.Button CreateNativeControl () => new global::Android.Widget.Button (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<Button> e)
		{
			if (e.NewElement != null && Control == null) {
				SetNativeControl (CreateNativeControl ());
				Control.Click += (s, a) => ((IButtonController) Element)?.SendClicked ();
			}
			// Only Text is copied, and only once, while Xamarin.Forms also applies the button's
			// font and colors and follows later changes.
			if (e.NewElement != null)
				Control.Text = e.NewElement.Text;
			base.OnElementChanged (e);
		}
	}

	public partial class FormsEditText : global::Android.Widget.EditText
	{
		public FormsEditText (Context context) : base (context) { }
		protected FormsEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class EntryRenderer : ViewRenderer<Entry, FormsEditText>
	{
		public EntryRenderer (Context context) : base (context) { }
#pragma warning disable 618
		[Obsolete ("This constructor is obsolete as of version 2.5. Please use EntryRenderer(Context) instead.")]
		public EntryRenderer () { }
#pragma warning restore 618
		protected EntryRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override FormsEditText CreateNativeControl () => new FormsEditText (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<Entry> e)
		{
			if (e.NewElement != null && Control == null) {
				SetNativeControl (CreateNativeControl ());
				Control.TextChanged += (s, a) => { if (Element != null) Element.Text = Control.Text; };
			}
			// Text and Placeholder are copied only when the element is set, while Xamarin.Forms'
			// EntryRenderer follows later changes and applies Keyboard, IsPassword and MaxLength.
			if (e.NewElement != null) {
				Control.Text = e.NewElement.Text;
				Control.Hint = e.NewElement.Placeholder;
			}
			base.OnElementChanged (e);
		}
	}

	public partial class PickerRenderer : ViewRenderer<Picker, global::Android.Widget.EditText>
	{
		public PickerRenderer (Context context) : base (context) { }
#pragma warning disable 618
		[Obsolete ("This constructor is obsolete as of version 2.5. Please use PickerRenderer(Context) instead.")]
		public PickerRenderer () { }
#pragma warning restore 618
		protected PickerRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override global::Android.Widget.EditText CreateNativeControl () => new global::Android.Widget.EditText (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<Picker> e)
		{
			// The EditText stays empty and opens nothing here, while Xamarin.Forms' PickerRenderer
			// shows the selected item and opens a list dialog when tapped.
			if (e.NewElement != null && Control == null)
				SetNativeControl (CreateNativeControl ());
			base.OnElementChanged (e);
		}
	}

	public partial class SwitchRenderer : ViewRenderer<Switch, global::Android.Widget.Switch>
	{
		public SwitchRenderer (Context context) : base (context) { }
#pragma warning disable 618
		[Obsolete ("This constructor is obsolete as of version 2.5. Please use SwitchRenderer(Context) instead.")]
		public SwitchRenderer () { }
#pragma warning restore 618
		protected SwitchRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override global::Android.Widget.Switch CreateNativeControl () => new global::Android.Widget.Switch (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<Switch> e)
		{
			if (e.NewElement != null && Control == null) {
				SetNativeControl (CreateNativeControl ());
				Control.CheckedChange += (s, a) => { if (Element != null) Element.IsToggled = a.IsChecked; };
			}
			// IsToggled is copied only once, so a later change to it does not move the switch
			// here, unlike in Xamarin.Forms' SwitchRenderer.
			if (e.NewElement != null)
				Control.Checked = e.NewElement.IsToggled;
			base.OnElementChanged (e);
		}
	}

	public abstract partial class PlatformEffect : PlatformEffect<ViewGroup, AView>
	{
		// Container and Control have internal setters in the Forms core.
		static readonly System.Reflection.MethodInfo setContainer = typeof (PlatformEffect<ViewGroup, AView>).GetProperty (nameof (Container)).GetSetMethod (true);
		static readonly System.Reflection.MethodInfo setControl = typeof (PlatformEffect<ViewGroup, AView>).GetProperty (nameof (Control)).GetSetMethod (true);

		internal static void Attach (PlatformEffect effect, ViewGroup container, AView control)
		{
			setContainer.Invoke (effect, new object [] { container });
			setControl.Invoke (effect, new object [] { control });
		}
	}
}
