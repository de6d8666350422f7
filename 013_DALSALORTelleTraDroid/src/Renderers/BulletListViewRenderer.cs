/*
 * Renders a Xamarin.Forms BulletListView on Android as one TextView whose text is built from
 * styled spans, one paragraph per list item. When the element is attached, and again whenever
 * BulletListItemsToShow changes, each item becomes a SpannableString appended to one builder that
 * replaces the control's text. Items may mark linked words between @@ and /@; the markers are
 * stripped and the words get clickable spans tied to a URL built from the locale's web domain, the
 * control's ResourceName and the link's position. Disc lists get a custom bullet span, other types
 * a check mark and hanging indent.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Widget;
using AndroidX.AppCompat.App;
using DALSALOR.TelleTra.Droid.Utils;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Application = Xamarin.Forms.Application;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DALSALOR.TelleTra.Forms.Common.UserControls.BulletListView), typeof(DALSALOR.TelleTra.Droid.Renderers.BulletListViewRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class BulletListViewRenderer : LabelRenderer
    {
        /// <summary>
        /// Set in OnElementChanged and null until then, which lets the property-change handler skip
        /// rebuilding before the element is attached.
        /// </summary>
        private BulletListView bulletControl;
        public BulletListViewRenderer(Context context) : base(context)
        {
        }

        protected override void
            OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (bulletControl != null)
            { 
            // Only a change to the items list triggers a rebuild; other property changes are left
            // to the base label renderer.
            if (e.PropertyName == "BulletListItemsToShow") CreateBulletItems();
            }
        }

        protected override void
            OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            try
            {
                base.OnElementChanged(e);

                // No native TextView exists yet, so there is nothing to write text into.
                if (Control == null)
                {
                    return;
                }

                bulletControl = e.NewElement as BulletListView;
                CreateBulletItems();
            }
            catch (Exception exe)
            {
                PCL.Services.Utilities.ExceptionHandler.Handle(exe,"OnElementChanged");
            }
        }

        private void
            CreateBulletItems()
        {
            if (bulletControl != null)
            {
                if (bulletControl?.BulletListItemsToShow is { } bulletListItemsToShow)
                {
                    // All items go into one builder so the TextView holds a single spannable text;
                    // each item's string carries its own trailing newline or newlines, which
                    // separate the paragraphs.
                    SpannableStringBuilder stringOfItems = new
                        SpannableStringBuilder();
                    foreach (string item
                        in bulletListItemsToShow)
                    {
                        SpannableString createdBulletList = CreateBulletList(bulletControl,
                            item);
                        stringOfItems.Append(createdBulletList);
                    }

                    Control?.SetText(stringOfItems, TextView.BufferType.Spannable);
                    // Without a link movement method the TextView does not dispatch taps to
                    // ClickableSpans, so hyperlinks would not respond.
                    Control.MovementMethod = LinkMovementMethod.Instance;
                }
            }
        }

        /// <summary>
        /// Returns null when the item has no @@ marker, which tells CreateBulletList to build the
        /// text itself; otherwise returns the marker-free item plus two newlines, with one
        /// clickable span per marked word.
        /// </summary>
        private SpannableString CreateHyperlink(string item, SpannableString spanString)
        {
            if (item.Contains("@@"))
            {
                BulletListView bulletView = Element as BulletListView;
                string wholePattern = null;
                string wordToFindHyperLinkFor = null;
                // Group 1 lazily captures the text up to the next /@, so several links in one item
                // are matched separately.
                var pattern = (@"\@\@(.*?)\/\@");
                int i = 0;
                List<ClickableSpan> spans = new List<ClickableSpan>
                {
                    null,
                    null,
                    null
                };

                foreach (Match match in
                         Regex.Matches(item, pattern))
                {
                    if (match.Success && match.Groups.Count > 0)
                    {
                        wholePattern = match.Groups[0].Value;
                        wordToFindHyperLinkFor = match.Groups.Count > 1 ? match.Groups[1].Value : null;

                        string bulletItem = FormatBulletItem(item);

                        // Offsets are taken in the stripped text, since that is what is displayed.
                        // For "Read @@terms/@ now" the stripped text is "Read terms now", the word
                        // is "terms", start is 5 and end 10. The first occurrence is used, so an
                        // identical earlier word would be the one linked.
                        int start = bulletItem.IndexOf(wordToFindHyperLinkFor,
                            StringComparison.InvariantCulture);
                        int end = wordToFindHyperLinkFor != null ? wordToFindHyperLinkFor.Length + start : 0;
                        // The match index i selects which link of this resource the URI points to,
                        // numbering links in the order they appear in the item.
                        string hyperlinkUri =
                            BulletListViewUtils.GetBulletListHyperlinkUri(
                                LocaleUtils.GetWebDomain(LocalStore.AppValues.SelectedLocale),
                                bulletView.ResourceName,
                                i
                            );
                        // The span is handed CreateAlert as its action together with the URI.
                        spans[i] = new CustomClickableSpan
                        {
                            action = CreateAlert, url = hyperlinkUri
                        };


                        // Created on the first match only, so later matches add spans to the same
                        // string; this path always ends with two newlines, whatever DoubleSpaced
                        // says.
                        if (spanString == null) spanString = new SpannableString(bulletItem + "\n\n");

                        spanString.SetSpan(spans[i], start, end,
                            SpanTypes.ExclusiveExclusive);
                        i++
                            ;
                    }
                }


                return spanString;
            }

            return null;
        }

        private SpannableString CreateBulletList(BulletListView bulletList,
            string bulletitem)
        {
            SpannableString spanString = null;

            // A non-null result already holds the stripped text and link spans, and the branches
            // below only add their bullet or margin span to it, so in the check-mark style a
            // linked item gets no check mark prefix.
            spanString = CreateHyperlink(bulletitem, null);

            string bulletItem = FormatBulletItem(bulletitem);

            if (bulletList.BulletType == BulletTypeEnum.Disc)
            {
                int marginStart = 8;

                int marginLeft = 80;

                // Tablets use narrower bullet margins: 2 and 30 instead of 8 and 80.
                if (Device.Idiom == TargetIdiom.Tablet)
                {
                    marginStart = 2;

                    marginLeft = 30;
                }

                if (spanString == null)
                    spanString = bulletList.DoubleSpaced
                        ? new SpannableString(bulletitem + "\n\n")
                        : new SpannableString(bulletitem + "\n");

                // The bullet span is measured on the stripped length so it covers the displayed
                // item text but not its trailing newlines.
                spanString.SetSpan(
                    new CustomBulletListSpan(
                        marginLeft,
                        Android.Graphics.Color.Black,
                        marginStart
                    ),
                    0,
                    bulletItem.Length,
                    SpanTypes.ExclusiveExclusive);
            }
            else
            {
                if (spanString == null)
                    spanString = bulletList.DoubleSpaced
                        ? new SpannableString("✓" + "\t\t" + bulletitem + "\n\n")
                        : new SpannableString("✓" + "\t\t" + bulletitem + "\n");

                // The first line starts at 0 and wrapped lines are indented by 100 pixels, so
                // wrapped text lines up under the item text rather than under the check mark.
                spanString.SetSpan(new LeadingMarginSpanStandard(0, 100),
                    0, bulletItem.Length,
                    SpanTypes.ExclusiveExclusive);
            }

            return spanString;
        }
        
        private void CreateAlert(string url)
        {
            AlertDialog.Builder dialog = new AlertDialog.Builder(Context);
            dialog.Create();
            dialog.SetTitle(AppStringResources.continue_in_browser_window);
            dialog.SetPositiveButton(AppStringResources.ok, (sender, args) =>
            {
                // OpenAsync is not awaited, so the click handler returns at once.
                Xamarin.Essentials.Launcher.OpenAsync(url);
            });
            // A null listener still gives a Cancel button that just dismisses the dialog.
            dialog.SetNegativeButton(AppStringResources.cancel_button_text,(IDialogInterfaceOnClickListener) null);
            dialog.Show();
            dialog.SetCancelable(true);
        }

        private string FormatBulletItem(string bulletItem)
        {
            // Removes every marker occurrence, matched or not, so offsets computed on this string
            // match what is shown.
            return bulletItem.Replace("@@", string.Empty).Replace("/@", string.Empty);
        }

    }
}
