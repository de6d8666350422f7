// Stand-in for the Android host (Mono.Android): text watchers, the view tree observer, animations
// (an animation ends at once: its listener hears start and end) and the graphics path, as the
// access point app uses them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.Animations;

namespace Android.Text
{
	[Register ("android/text/TextWatcher", "", "")]
	public partial interface ITextWatcher : IJavaObject
	{
		void AfterTextChanged (IEditable s);
		void BeforeTextChanged (Java.Lang.ICharSequence s, int start, int count, int after);
		void OnTextChanged (Java.Lang.ICharSequence s, int start, int before, int count);
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		readonly List<ITextWatcher> hostWatchers = new List<ITextWatcher> ();
		bool hostWatching;

		// Watchers hear each change of the text (through the view's text events).
		public virtual void AddTextChangedListener (ITextWatcher watcher)
		{
			hostWatchers.Add (watcher);
			if (hostWatching)
				return;
			hostWatching = true;
			// Each watcher gets a new Java.Lang.String copy of the text, not the view's own text
			// as on Android. The Editable passed to AfterTextChanged wraps a copy held in a
			// readonly field, so changing it cannot change the view.
			BeforeTextChanged += (s, e) => {
				foreach (var w in hostWatchers.ToList ())
					w.BeforeTextChanged (new Java.Lang.String (Text ?? string.Empty), e.Start, e.BeforeCount, e.AfterCount);
			};
			TextChanged += (s, e) => {
				foreach (var w in hostWatchers.ToList ())
					w.OnTextChanged (new Java.Lang.String (Text ?? string.Empty), e.Start, e.BeforeCount, e.AfterCount);
				foreach (var w in hostWatchers.ToList ())
					w.AfterTextChanged (new HostEditable (Text ?? string.Empty));
			};
		}

		public virtual void RemoveTextChangedListener (ITextWatcher watcher) => hostWatchers.Remove (watcher);
	}

	sealed partial class HostEditable : Java.Lang.Object, IEditable
	{
		readonly string text;
		public HostEditable (string text) { this.text = text; }
		public char CharAt (int index) => text [index];
		public int Length () => text.Length;
		public Java.Lang.ICharSequence SubSequence (int start, int end) => new HostEditable (text.Substring (start, end - start));
		public override string ToString () => text;
	}
}

namespace Android.Views
{
	// Layout happens at once here: a listener hears OnGlobalLayout when it is added.
	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public sealed partial class ViewTreeObserver : Java.Lang.Object
	{
		readonly List<IOnGlobalLayoutListener> listeners = new List<IOnGlobalLayoutListener> ();

		internal ViewTreeObserver () { }

		public bool IsAlive => true;

		public void AddOnGlobalLayoutListener (IOnGlobalLayoutListener listener)
		{
			listeners.Add (listener);
			// Android calls the listener again on every layout pass until it is removed. Here it
			// hears OnGlobalLayout only once, and only if it is still registered when the posted
			// call runs.
			Android.App.ActivityHost.Loop.Post (() => {
				if (listeners.Contains (listener))
					listener.OnGlobalLayout ();
			});
		}

		public void RemoveOnGlobalLayoutListener (IOnGlobalLayoutListener listener) => listeners.Remove (listener);
		public void RemoveGlobalOnLayoutListener (IOnGlobalLayoutListener listener) => listeners.Remove (listener);

		[Register ("android/view/ViewTreeObserver$OnGlobalLayoutListener", "", "")]
		public partial interface IOnGlobalLayoutListener : IJavaObject
		{
			void OnGlobalLayout ();
		}
	}

	public partial class View
	{
		ViewTreeObserver hostTreeObserver;
		public ViewTreeObserver ViewTreeObserver => (Parent as View)?.ViewTreeObserver ?? (hostTreeObserver ?? (hostTreeObserver = new ViewTreeObserver ()));

		public Android.Views.Animations.Animation Animation { get; private set; }

		public virtual void StartAnimation (Android.Views.Animations.Animation animation)
		{
			Animation = animation;
			animation?.HostRun (this);
		}

		public virtual void ClearAnimation () => Animation = null;
	}
}

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Interpolator", "", "")]
	public partial interface IInterpolator : IJavaObject
	{
	}

	[Register ("android/view/animation/OvershootInterpolator", DoNotGenerateAcw = true)]
	public partial class OvershootInterpolator : Java.Lang.Object, IInterpolator
	{
		public OvershootInterpolator () { }
		public OvershootInterpolator (float tension) { }
	}

	[Register ("android/view/animation/LinearInterpolator", DoNotGenerateAcw = true)]
	public partial class LinearInterpolator : Java.Lang.Object, IInterpolator
	{
		public LinearInterpolator () { }
	}

	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public abstract partial class Animation : Java.Lang.Object
	{
		protected Animation () { }

		IAnimationListener listener;

		public virtual long Duration { get; set; }
		public virtual bool FillAfter { get; set; }
		public virtual long StartOffset { get; set; }
		public virtual int RepeatCount { get; set; }
		public virtual IInterpolator Interpolator { get; set; }
		public bool HasEnded { get; private set; }

		public event EventHandler<AnimationStartEventArgs> AnimationStart;
		public event EventHandler<AnimationEndEventArgs> AnimationEnd;

		public void SetAnimationListener (IAnimationListener l) => listener = l;

		// No frames here: the animation starts and ends at once, with its end state applied.
		internal void HostRun (View view)
		{
			// OnAnimationRepeat is never called and RepeatCount, StartOffset and Duration are
			// ignored, unlike Android, where a repeating animation reports each repeat.
			HasEnded = false;
			listener?.OnAnimationStart (this);
			AnimationStart?.Invoke (this, new AnimationStartEventArgs (this));
			Apply (view);
			HasEnded = true;
			listener?.OnAnimationEnd (this);
			AnimationEnd?.Invoke (this, new AnimationEndEventArgs (this));
		}

		protected virtual void Apply (View view) { }

		[Register ("android/view/animation/Animation$AnimationListener", "", "")]
		public partial interface IAnimationListener : IJavaObject
		{
			void OnAnimationStart (Animation animation);
			void OnAnimationEnd (Animation animation);
			void OnAnimationRepeat (Animation animation);
		}

		public partial class AnimationStartEventArgs : EventArgs
		{
			public AnimationStartEventArgs (Animation animation) { Animation = animation; }
			public Animation Animation { get; }
		}

		public partial class AnimationEndEventArgs : EventArgs
		{
			public AnimationEndEventArgs (Animation animation) { Animation = animation; }
			public Animation Animation { get; }
		}
	}

	[Register ("android/view/animation/AlphaAnimation", DoNotGenerateAcw = true)]
	public partial class AlphaAnimation : Animation
	{
		readonly float to;
		/// <summary>
		/// Android's AlphaAnimation changes only how the view is drawn, never the view's Alpha
		/// property. This stub instead writes toAlpha into view.Alpha when FillAfter is set, and
		/// ignores fromAlpha.
		/// </summary>
		public AlphaAnimation (float fromAlpha, float toAlpha) { to = toAlpha; }
		protected override void Apply (View view)
		{
			if (FillAfter)
				view.Alpha = to;
		}
	}

	[Register ("android/view/animation/TranslateAnimation", DoNotGenerateAcw = true)]
	public partial class TranslateAnimation : Animation
	{
		/// <summary>
		/// All four deltas are ignored, so the view is never shown moved, even with FillAfter.
		/// </summary>
		public TranslateAnimation (float fromXDelta, float toXDelta, float fromYDelta, float toYDelta) { }
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Path", DoNotGenerateAcw = true)]
	public partial class Path : Java.Lang.Object
	{
		/// <summary>
		/// Every path method here is empty, so the path keeps no geometry, unlike Android's Path.
		/// </summary>
		public Path () { }
		public virtual void MoveTo (float x, float y) { }
		public virtual void LineTo (float x, float y) { }
		public virtual void QuadTo (float x1, float y1, float x2, float y2) { }
		public virtual void Reset () { }
		public virtual void Close () { }
	}
}
