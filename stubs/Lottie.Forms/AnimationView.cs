// Stand-in for Lottie.Forms: an AnimationView that keeps its animation file name and, nothing being drawn, ends
// its animation at once: with AutoPlay, setting Animation raises OnFinishedAnimation on the main thread.
using System;
using Xamarin.Forms;

namespace Lottie.Forms
{
    public class AnimationView : View
    {
        public static readonly BindableProperty AnimationProperty = BindableProperty.Create(nameof(Animation),
            typeof(string), typeof(AnimationView), null, propertyChanged: (b, o, n) => ((AnimationView)b).OnAnimationChanged());

        public static readonly BindableProperty AutoPlayProperty = BindableProperty.Create(nameof(AutoPlay),
            typeof(bool), typeof(AnimationView), false);

        public static readonly BindableProperty CacheCompositionProperty = BindableProperty.Create(nameof(CacheComposition),
            typeof(bool), typeof(AnimationView), false);

        public event EventHandler OnFinishedAnimation;

        /// <summary>The animation's JSON file name.</summary>
        public string Animation
        {
            get => (string)GetValue(AnimationProperty);
            set => SetValue(AnimationProperty, value);
        }

        public bool AutoPlay
        {
            get => (bool)GetValue(AutoPlayProperty);
            set => SetValue(AutoPlayProperty, value);
        }

        public bool CacheComposition
        {
            get => (bool)GetValue(CacheCompositionProperty);
            set => SetValue(CacheCompositionProperty, value);
        }

        private void OnAnimationChanged()
        {
            if (AutoPlay && !string.IsNullOrEmpty(Animation))
                Device.BeginInvokeOnMainThread(() => OnFinishedAnimation?.Invoke(this, EventArgs.Empty));
        }
    }
}
