/*
 * Shows an error popup beneath one Entry on Android and hides it again when the user touches it or
 * scrolls the Entry away. The constructor searches the view tree once for the target Entry.
 * ShowErrorMessage builds the PopupWindow on its first call, reuses it afterwards, and subscribes
 * to scroll changes on the nearest ScrollView ancestor. DismissErrorMessage and Dispose hide the
 * popup and drop that subscription.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Renderscripts;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using View = Android.Views.View;

namespace DALSALOR.TelleTra.Droid.Renderers
{
    // 015 has a namespace DALSALOR.TelleTra.View, which would hide the View type imported above.
    using View = Android.Views.View;

    public class ErrorMessagePopupWindow : Java.Lang.Object, View.IOnTouchListener
    {
        Context _context;
        PopupWindow _errorPopup;
        /// <summary>
        /// The ScrollView ancestor whose ViewTreeObserver is subscribed while the popup is shown.
        /// It is null when nothing is subscribed.
        /// </summary>
        AView _scrollView;

        View _entryView;

        /// <summary>
        /// The Entry is found only here. If no match is found, ShowErrorMessage does nothing for
        /// the whole lifetime of this object.
        /// </summary>
        public ErrorMessagePopupWindow(Context context, AView rootView, string placeholder)
        {
            _context = context;
            _entryView = GetEntryView(rootView, placeholder);
        }

        public void ShowErrorMessage(string errorMessage)
        {
            if (_entryView == null)
            {
                return;
            }
            TextView messageContentField = new TextView(_context);
            if (_errorPopup == null)
            {
                
                var contentView = LayoutInflater.From(DordaDorMainActivity.Instance).Inflate(Resource.Layout.errormessage_popup, null, false);
                messageContentField = (TextView)contentView.FindViewById(Resource.Id.popup_window_button);
                // Touches on the popup body are consumed by the OnTouch below, which returns true.
                contentView.SetOnTouchListener(this);
                // The Forms element width is in device-independent units, so DpToPx converts it
                // and the popup matches the Entry's width in pixels.
                var entrywidth = (int)((EntryExtRenderer)_entryView).Element.Width;
                _errorPopup = new PopupWindow(contentView, DordaDorMainActivity.DpToPx(entrywidth), LinearLayout.LayoutParams.WrapContent, true);
                _errorPopup.OutsideTouchable = true;
                _errorPopup.Focusable = false;
                _errorPopup.Touchable = true;
                _errorPopup.SetBackgroundDrawable(new BitmapDrawable());
                _errorPopup.InputMethodMode = InputMethod.Needed;
                // Any touch that reaches the popup's interceptor closes it.
                _errorPopup.TouchIntercepted += OnTouchIntercepted;
                _errorPopup.ClippingEnabled = false;
            }
            messageContentField.SetText(errorMessage, TextView.BufferType.Normal);
            // The popup is anchored 10 pixels below the Entry's bottom edge.
            _errorPopup.ShowAsDropDown(_entryView, 0, 10);
            // The scroll listener is subscribed on each show, and DeRegisterScrollListener removes
            // it on each dismiss.
            RegisterScrollListener();
        }

        public void DismissErrorMessage()
        {
            if (_errorPopup != null)
            {
                _errorPopup.Dismiss();
            }
            DeRegisterScrollListener();
        }
        private void RegisterScrollListener()
        {
            
            _scrollView = GetScrollView();
            if(_scrollView == null)
            {
                return;
            }
            _scrollView.ViewTreeObserver.ScrollChanged += OnScrollChanged;
        }

        void DeRegisterScrollListener()
        {
            if(_scrollView == null)
            {
                return;
            }
            _scrollView.ViewTreeObserver.ScrollChanged -= OnScrollChanged;
            // Clearing the field makes a second deregistration, for example from Dispose after a
            // dismiss, return early.
            _scrollView = null;
        }

        Android.Views.View GetScrollView()
        {
            var parent = _entryView.Parent;
            while (parent != null && !(parent is Android.Widget.ScrollView))
            {
                parent = parent.Parent;
            }
            parent.TryCastAs<Android.Views.View>(out var viewParent);
            return viewParent;
        }

        /// <summary>
        /// Adds up Top offsets while walking up through the parents until the direct child of the
        /// ScrollView is reached. For example, an Entry at Top 40 inside a layout at Top 200 gives
        /// 240.
        /// </summary>
        private int GetRelativeTop(AView view)
        {
            if (view.Parent == _scrollView)
            {
                return view.Top;

            }

            return view.Top + GetRelativeTop((AView)view.Parent);
        }

        void OnScrollChanged(object sender, EventArgs e)
        {

            if(_scrollView == null)
            {
                return;
            }

            DALSALOR.TelleTra.PCL.Services.Services.Logger.Debug($"YTop:{_scrollView.ScrollY}");

            if(_errorPopup == null)
            {
                return;
            }

            var rel = GetRelativeTop(_entryView);

            // The popup is hidden once the scroll offset passes the Entry's vertical middle. With
            // rel 240 and a height of 60, that happens when ScrollY goes above 270.
            if(_scrollView.ScrollY > rel + _entryView.Height/2)
            {
                DismissErrorMessage();
            }

            DALSALOR.TelleTra.PCL.Services.Services.Logger.Debug($"RElativeTop:{rel}");
        }


        /// <summary>
        /// Does a breadth-first search, with mainlist as the queue, for an EntryExtRenderer whose
        /// hint equals placeholder. The variable i counts the non-matching Entries seen before the
        /// match. Each Button with the text " " decrements i, and once i is zero, the next such
        /// Button returns the match. For example, with Entry A, Entry B and target B, i becomes 1,
        /// the first " " Button brings it to 0, and the second returns B. The method returns null
        /// if the queue empties first.
        /// </summary>
        AView GetEntryView(View view, string placeholder)
        {
            var list = new List<AView>();
            var mainlist = new List<AView>();


            int i = 0;
            var n = 0;

            View clickedView = null;

            mainlist.Add(view);

            while ((mainlist.Count != 0))
            {

                n++;
                AView vAux = mainlist[0];
                mainlist.RemoveAt(0);
                list.Add(vAux);

                if (vAux is EntryExtRenderer)
                {
                    if (clickedView == null)
                    {
                        if (((EntryExtRenderer)vAux).Control.Hint == placeholder)
                        {
                            clickedView = vAux;
                        }
                        else
                        {
                            i++;
                        }
                    }
                }

                if (vAux is Android.Widget.Button)
                {
                    if (((Android.Widget.Button)vAux).Text == " ")
                    {
                        if (i == 0)
                        {
                           DALSALOR.TelleTra.PCL.Services.Services.Logger.Debug(n);
                            return clickedView; /* ---> we have a result  <---*/
                        }
                        else
                        {
                            i--;
                        }
                    }
                }

                if (vAux is Android.Views.ViewGroup)
                {
                    ViewGroup g = vAux as Android.Views.ViewGroup;

                    for (int j = 0; j < g.ChildCount; j++)
                    {
                        mainlist.Add(g.GetChildAt(j));
                    }
                }
            }
            return null;
        }

        void OnTouchIntercepted(object sender, View.TouchEventArgs e)
        {
            DismissErrorMessage();
        }

        bool View.IOnTouchListener.OnTouch(View v, MotionEvent e)
        {
            return true;
        }

        /// <summary>
        /// The new modifier hides Java.Lang.Object.Dispose, so this version runs only when it is
        /// called through this type.
        /// </summary>
        public new void Dispose()
        {
            DismissErrorMessage();
            if(_errorPopup != null)
            {
                _errorPopup.TouchIntercepted -= OnTouchIntercepted;
            }
            DeRegisterScrollListener();
        }
    }
}
