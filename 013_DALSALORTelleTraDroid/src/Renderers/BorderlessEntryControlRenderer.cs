/*
 * Styles the native EditText behind a BorderlessEntryControl whenever the Forms element changes.
 * It replaces the background with a transparent drawable and clears the start-side padding.
 * Non-password input has suggestions turned off. Optional length and all-caps input filters are
 * installed, then the IME capitalisation flags are set to match the element's option. Long text is
 * ellipsized at the end.
 */
using Android.Content;
using Android.Text;
using Xamarin.Forms.Platform.Android;
using DALSALOR.TelleTra.Droid.Renderers;
using ps = DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using Android.Graphics;
using System;
using Android.Views;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DALSALOR.TelleTra.Forms.Common.UserControls.BorderlessEntryControl), typeof(DALSALOR.TelleTra.Droid.Renderers.BorderlessEntryControlRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class BorderlessEntryControlRenderer : EntryRenderer
    {
        public BorderlessEntryControlRenderer(Context context) : base(context) { }
        public BorderlessEntryControlRenderer() { }
        public BorderlessEntryControlRenderer(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }
        /// <summary>
        /// Holds the current element cast to BorderlessEntryControl and is replaced on every
        /// element change.
        /// </summary>
        private BorderlessEntryControl _entry;

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Entry> args)
        {
            base.OnElementChanged(args);
            _entry = args.NewElement as BorderlessEntryControl;
            if (Control != null)
            {
                var entryControl = Control;
                // Password input types keep their flags; any other type gets the no-suggestions
                // bit ORed in, and its existing bits stay.
                if(!Control.InputType.HasFlag(Android.Text.InputTypes.TextVariationPassword))
                Control.InputType = Control.InputType | Android.Text.InputTypes.TextFlagNoSuggestions;
                // The transparent drawable replaces the platform's default EditText background,
                // which gives the borderless look.
                entryControl.SetBackground(this.Resources.GetDrawable(Resource.Drawable.transparent_background));
                if (entryControl.TextDirection != Android.Views.TextDirection.Rtl)
                {
                    // In left-to-right text the start padding is cleared; the others stay.
                    entryControl.SetPadding(0, entryControl.PaddingTop, entryControl.PaddingRight, entryControl.PaddingBottom);
                }
                else
                {
                    // For right-to-left text the right padding is cleared instead. Only the view's
                    // TextDirection is checked here.
                    entryControl.SetPadding(entryControl.PaddingLeft, entryControl.PaddingTop, 0, entryControl.PaddingBottom);
                }
               
                // A negative MaxLength means no limit, so filters are built only for a limit of 0
                // or more or for all-caps. SetFilters replaces whatever filters the control had
                // before.
                if (_entry.MaxLength >= 0 || _entry.AutoCapitalization == ps.AutoCapitalizationOption.CapAllCharacters)
                {
                    // Example: MaxLength 10 with CapAllCharacters gives filterLength 2, so the length
                    // filter sits at 0 and caps at 1; CapAllCharacters alone gives 1, so caps takes slot 0.
                    int filterLength = _entry.MaxLength < 0 ? 0 : 1;
                    filterLength = filterLength + (_entry.AutoCapitalization == ps.AutoCapitalizationOption.CapAllCharacters ? 1 : 0);
                    IInputFilter[] filters = new IInputFilter[filterLength];

                    if (_entry.MaxLength >= 0)
                    {
                        // A MaxLength of 0 blocks all typed input.
                        filters[0] = new InputFilterLengthFilter(_entry.MaxLength);
                    }

                    if (_entry.AutoCapitalization == ps.AutoCapitalizationOption.CapAllCharacters)
                    {
                        if (filterLength == 2)
                        {
                            filters[1] = new InputFilterAllCaps();
                        }
                        else
                        {
                            filters[0] = new InputFilterAllCaps();
                        }
                    }
                    entryControl.SetFilters(filters);

                    // The grey hint colour is applied only inside this filter branch, so a
                    // disabled field with no filters keeps its default hint colour.
                    if (!entryControl.Enabled)
                    {
                        entryControl.SetHintTextColor(new Color(163, 163, 163));
                    }
                }

                // The capitalisation flags are set after the filters, so with CapAllCharacters the
                // keyboard is asked for capitals and the filter also upper-cases whatever is
                // typed.
                this.UpdateAutoCapitalizationTypeOnNativeControl(_entry.AutoCapitalization);

                // When text is longer than the field, it is cut off at the end with an ellipsis.
                Control.Ellipsize = Android.Text.TextUtils.TruncateAt.End;
            }
        }

        /// <summary>
        /// Clears the capitalisation flags it does not want and sets the one it does.
        /// </summary>
        private void UpdateAutoCapitalizationTypeOnNativeControl(DALSALOR.TelleTra.PCL.Services.Models.Common.AutoCapitalizationOption option)
        {
            // Each case turns on at most one capitalisation flag and clears the other two, so no
            // two of these flags are set together. Any option not listed leaves InputType as it
            // is.
            switch (option)
            {
                case DALSALOR.TelleTra.PCL.Services.Models.Common.AutoCapitalizationOption.Sentences:
                    Control.InputType = Control.InputType | InputTypes.TextFlagCapSentences; //MODE_CAP_SENTENCES;
                    Control.InputType = Control.InputType & ~InputTypes.TextFlagCapWords; //~MODE_CAP_WORDS;
                    Control.InputType = Control.InputType & ~InputTypes.TextFlagCapCharacters; //~MODE_CAP_CHARACTERS;
                    break;
                // None clears all three capitalisation flags and sets none of them.
                case DALSALOR.TelleTra.PCL.Services.Models.Common.AutoCapitalizationOption.None:
                   Control.InputType = Control.InputType & ~InputTypes.TextFlagCapSentences; //~MODE_CAP_SENTENCES;
                   Control.InputType = Control.InputType & ~InputTypes.TextFlagCapWords; //~MODE_CAP_WORDS;
                   Control.InputType = Control.InputType & ~InputTypes.TextFlagCapCharacters; //~MODE_CAP_CHARACTERS;
                    break;
                
                case DALSALOR.TelleTra.PCL.Services.Models.Common.AutoCapitalizationOption.Words:
                    Control.InputType = Control.InputType & ~InputTypes.TextFlagCapSentences; //~MODE_CAP_SENTENCES;
                    Control.InputType = Control.InputType | InputTypes.TextFlagCapWords; //MODE_CAP_WORDS;
                    Control.InputType = Control.InputType & ~InputTypes.TextFlagCapCharacters; //~MODE_CAP_CHARACTERS;
                    break;
                case DALSALOR.TelleTra.PCL.Services.Models.Common.AutoCapitalizationOption.CapAllCharacters:
                    Control.InputType = Control.InputType & ~InputTypes.TextFlagCapSentences; //~MODE_CAP_SENTENCES;
                    Control.InputType = Control.InputType & ~InputTypes.TextFlagCapWords; //~MODE_CAP_WORDS;
                    Control.InputType = Control.InputType | InputTypes.TextFlagCapCharacters; //MODE_CAP_CHARACTERS;
                    break;
            }
        }

        /// <summary>
        /// Only forwards to the base class; this renderer adds no cleanup of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
