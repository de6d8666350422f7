/*
 * Click span that passes its stored url to the action delegate when tapped; if action is null, a
 * click does nothing.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class CustomClickableSpan : ClickableSpan
    {
        public Action<string> action;
        public string url;


        public override void OnClick(Android.Views.View widget)
        {
            action?.Invoke(url);
        }
    }
}
