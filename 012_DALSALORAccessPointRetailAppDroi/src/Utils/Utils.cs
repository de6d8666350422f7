/*
 * Holds three independent Android helpers that share no state. One loads a font from the app's
 * assets and writes it by reflection into a static Typeface field, so views using that default
 * pick up the new font. One binds a RecyclerView row's child views and reports row clicks by
 * position. One formats a log record as text.
 */
using System;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Java.IO;
using Java.Lang.Reflect;
using AndroidX.RecyclerView.Widget;
using static AndroidX.RecyclerView.Widget.RecyclerView;
using SwipableRecyclerView.Views;
using Android.Widget;
using Android.OS;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    public static class FontsOverride
    {
        /// <summary>
        /// The field name must match a static field declared on the Typeface class; if no such
        /// field exists, the font is loaded but nothing changes.
        /// </summary>
        public static void SetDefaultFont(Context context, string staticTypefaceFieldName, string fontAssetName)
        {
            var regular = Typeface.CreateFromAsset(context.Assets, fontAssetName);
            ReplaceFont(staticTypefaceFieldName, regular);
        }

        static void ReplaceFont(string staticTypefaceFieldName, Typeface newTypeface)
        {
            // A missing or unwritable field is swallowed here, so the call just leaves the current
            // font in place.
            try
            {
                Field staticField = newTypeface.Class.GetDeclaredField(staticTypefaceFieldName);
                // Making the field accessible lets non-public fields be written; the null target
                // in Set works because the field is static.
                staticField.Accessible = true;
                staticField.Set(null, newTypeface);
            }
            catch (Java.Lang.NoSuchFieldException) { }
            catch (Java.Lang.IllegalAccessException) { }
        }
    }

    public class ItemViewHolder : RecyclerView.ViewHolder
    {

        public LinearLayout regularLayout { get; private set; }
        public TextView nameTV { get; private set; }
        public TextView codeTV { get; private set; }
        public TextView carrierTV { get; private set; }
        public ImageView infoIV { get; private set; }
        public ImageView fwdArrow { get; private set; }
        private TextView mDeleteTV;
        public TextView MDeleteTV { get => mDeleteTV; set => mDeleteTV = value; }
        private SwipeHorizontalMenuLayout swipableView;
        public SwipeHorizontalMenuLayout SwipableView { get => swipableView; set => swipableView = value; }

        /// <summary>
        /// Each Resource.Id must exist in the inflated row layout, since lookups are cached once
        /// here and reused on every rebind.
        /// </summary>
        public ItemViewHolder(View view, Action<int> listener) : base(view)
        {
            regularLayout = view.FindViewById<LinearLayout>(Resource.Id.pickupLayout);
            nameTV = view.FindViewById<TextView>(Resource.Id.nameTV);
            infoIV = view.FindViewById<ImageView>(Resource.Id.infoIV);
            codeTV = view.FindViewById<TextView>(Resource.Id.codeTV);
            carrierTV = view.FindViewById<TextView>(Resource.Id.carrierTV);
            MDeleteTV = view.FindViewById<TextView>(Resource.Id.mDeleteTV);
            fwdArrow = view.FindViewById<ImageView>(Resource.Id.fwdArrowIV);
            SwipableView = view.FindViewById<SwipeHorizontalMenuLayout>(Resource.Id.swipableView);
            // Position is read when the click fires, not when the holder is built, so a recycled
            // holder reports the row it currently shows.
            regularLayout.Click += (sender, e) => listener(base.Position);
        }
    }

    public class LogItem
    {
        public string Message { get; set; }
        public string Type { get; set; }
        public DateTime Time { get; set; }
        /// <summary>
        /// Each value goes on its own line and a row of asterisks closes the entry, so concatenated
        /// items stay separated, e.g. "\nMessage=Saved \nType=Info \nTime=… ***…".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("\nMessage={0} ", Message));
            sb.Append(string.Format("\nType={0} ", Type));
            sb.Append(string.Format("\nTime={0} ", Time));
            sb.Append("***************************************\n");
            return sb.ToString();
        }
    }
}
