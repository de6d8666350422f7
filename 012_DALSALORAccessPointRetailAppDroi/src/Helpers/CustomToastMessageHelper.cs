/*
 * Shows a message in a given TextView as a timed toast: the view fades in over 300 ms, stays up
 * for a hold time, fades out over 300 ms and is then set to Gone. ShowToastMesssage starts the
 * fade-in. When the fade-in ends, its listener starts a CountDownTimerForShowToast. That timer's
 * OnFinish starts the fade-out, and the fade-out's listener hides the view. The static Running map
 * links each TextView to its pending timer, so a new message for the same view cancels the old
 * countdown before it can fade the new text out.
 */
using Android.Content;
using Android.OS;
using Android.Views.Animations;
using Android.Widget;
using System;
using System.Collections.Generic;
using Android.Graphics;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Helpers
{
    internal class CustomToastMessageHelper
    {
        /// <summary>
        /// The duration is the hold time in ms between fade-in and fade-out;
        /// AnimationListenerShowToast raises anything below 2250 to 2250, so the default 300 gives
        /// a 2250 ms hold while 5000 gives 5000 ms.
        /// </summary>
        public void ShowToastMesssage(TextView txtToastMessage, string text, long duration = 300)
        {
            txtToastMessage.Text = text;

            CountDownTimerForShowToast pending;
            // Cancelling the earlier countdown here keeps an older message's timer from starting a
            // fade-out over this new text.
            if (CountDownTimerForShowToast.Running.TryGetValue(txtToastMessage, out pending))
            {
                pending.Cancel();
                CountDownTimerForShowToast.Running.Remove(txtToastMessage);
            }

            AlphaAnimation alpha = new AlphaAnimation(0.0F, 1.0F);
            alpha.Duration = 300;
            // FillAfter keeps the view at full alpha once the fade-in ends, until the fade-out
            // animation replaces it.
            alpha.FillAfter = true;
            alpha.SetAnimationListener(new AnimationListenerShowToast(duration) { _TextView = txtToastMessage });
            txtToastMessage.Visibility = Android.Views.ViewStates.Visible;
            txtToastMessage.StartAnimation(alpha);
        }
    }

    internal class CountDownTimerForShowToast : CountDownTimer
    {
        /// <summary>
        /// Keyed by TextView, with at most one pending timer per view; the show listener stores
        /// entries, and ShowToastMesssage or the finishing timer removes them.
        /// </summary>
        internal static readonly Dictionary<TextView, CountDownTimerForShowToast> Running = new Dictionary<TextView, CountDownTimerForShowToast>();

        TextView txtToastMessage;
        long _duration;
        public CountDownTimerForShowToast(long millisInFuture, long countDownInterval, TextView tv) : base(millisInFuture, countDownInterval)
        {
            txtToastMessage = tv;
            _duration = millisInFuture;
        }

        public override void OnFinish()
        {
            CountDownTimerForShowToast current;
            // The identity check stops a finishing timer from removing a newer timer that has
            // since been stored for the same view.
            if (Running.TryGetValue(txtToastMessage, out current) && current == this)
            {
                Running.Remove(txtToastMessage);
            }

            AlphaAnimation alpha = new AlphaAnimation(1F, 0F);
            alpha.Duration = 300;
            alpha.FillAfter = true;
            alpha.SetAnimationListener(new AnimationListenerHideToast() { _TextView = txtToastMessage });

            txtToastMessage.StartAnimation(alpha);
        }

        public override void OnTick(long millisUntilFinished)
        {

        }
    }

    internal class AnimationListenerShowToast : Java.Lang.Object, Android.Views.Animations.Animation.IAnimationListener
    {
        public TextView _TextView;
        private long _duration;

        public AnimationListenerShowToast(long duration = 2250)
        {
            // Clamps the hold to at least 2250 ms, e.g. 300 becomes 2250 and 4000 stays 4000.
            _duration = duration > 2250 ? duration : 2250;
        }

        public void OnAnimationEnd(Animation animation)
        {
            CountDownTimerForShowToast pending;
            // A timer still stored for this view is cancelled before the new one takes its place
            // in the map.
            if (CountDownTimerForShowToast.Running.TryGetValue(_TextView, out pending))
            {
                pending.Cancel();
            }
            // The 1 ms tick interval has no effect because OnTick does nothing; only OnFinish
            // matters.
            CountDownTimerForShowToast timer = new CountDownTimerForShowToast(_duration, 1, _TextView);
            CountDownTimerForShowToast.Running[_TextView] = timer;
            timer.Start();
        }

        public void OnAnimationRepeat(Animation animation)
        {

        }

        public void OnAnimationStart(Animation animation)
        {

        }
    }

    internal class AnimationListenerHideToast : Java.Lang.Object, Android.Views.Animations.Animation.IAnimationListener
    {
        public TextView _TextView;

        public void OnAnimationEnd(Animation animation)
        {
            _TextView.Visibility = Android.Views.ViewStates.Gone;
        }

        public void OnAnimationRepeat(Animation animation)
        {

        }

        public void OnAnimationStart(Animation animation)
        {

        }
    }


}
