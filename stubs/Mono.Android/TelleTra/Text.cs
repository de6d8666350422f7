// Stand-in for the Android host (Mono.Android): text spans and input types that TelleTra's Android
// head (013) uses: clickable spans, leading-margin spans, span positions, input type flags.
using System;
using System.Linq;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Android.Text
{
	[Flags]
	public enum InputTypes
	{
		Null = 0,
		ClassText = 1,
		ClassNumber = 2,
		ClassPhone = 3,
		ClassDatetime = 4,
		TextVariationEmailAddress = 32,
		TextVariationPassword = 128,
		TextVariationVisiblePassword = 144,
		TextFlagCapCharacters = 4096,
		TextFlagCapWords = 8192,
		TextFlagCapSentences = 16384,
		TextFlagAutoCorrect = 32768,
		TextFlagMultiLine = 131072,
		TextFlagNoSuggestions = 524288,
	}

	public partial interface ISpanned
	{
		// Where a span starts, -1 if the text does not hold it.
		int GetSpanStart (Java.Lang.Object tag) => -1;
	}

	public partial class SpannableString
	{
		public int GetSpanStart (Java.Lang.Object tag) => spans.Where (s => s.Span == tag).Select (s => s.Start).DefaultIfEmpty (-1).First ();
	}
}

namespace Android.Text.Style
{
	[Register ("android/text/ParcelableSpan", "", "Android.Text.IParcelableSpanInvoker")]
	public partial interface IParcelableSpan : IJavaObject
	{
	}

	[Register ("android/text/style/ClickableSpan", DoNotGenerateAcw = true)]
	public abstract partial class ClickableSpan : Java.Lang.Object
	{
		protected ClickableSpan () { }
		protected ClickableSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void OnClick (View widget);
	}

	// A paragraph indented by the first-line and rest-of-lines margins.
	[Register ("android/text/style/LeadingMarginSpan$Standard", DoNotGenerateAcw = true)]
	public partial class LeadingMarginSpanStandard : Java.Lang.Object, ILeadingMarginSpan, IParcelableSpan
	{
		readonly int first, rest;

		public LeadingMarginSpanStandard (int every) : this (every, every) { }
		public LeadingMarginSpanStandard (int first, int rest)
		{
			this.first = first;
			this.rest = rest;
		}

		public virtual int GetLeadingMargin (bool first) => first ? this.first : rest;

		public virtual void DrawLeadingMargin (Canvas c, Paint p, int x, int dir, int top, int baseline, int bottom, Java.Lang.ICharSequence text, int start, int end, bool first, Layout layout) { }
	}
}
