using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// A titled list of radio options; a tap on an option runs the click handler with the radio
    /// button as sender (the callers switch on its id).
    /// </summary>
    public abstract class CustomRadioOptionsAlert : Dialog
    {
        readonly TextView mTitleView;
        readonly Dictionary<int, RadioButton> mOptions = new Dictionary<int, RadioButton>();
        EventHandler mClick;

        protected CustomRadioOptionsAlert(Context context, int layoutResId, params int[] optionIds) : base(context)
        {
            SetContentView(layoutResId);
            mTitleView = FindViewById<TextView>(Resource.Id.optionsTitle);
            foreach (var id in optionIds)
            {
                var option = FindViewById<RadioButton>(id);
                option.Click += (s, e) =>
                {
                    Select(id);
                    mClick?.Invoke(option, e);
                };
                mOptions[id] = option;
            }
        }

        public void SetupTitle(string title) => mTitleView.Text = title;

        protected void SetupClick(EventHandler handler) => mClick = handler;

        protected void Select(int id)
        {
            foreach (var option in mOptions)
                option.Value.Checked = option.Key == id;
        }

        public virtual void Create() { }
    }
}
