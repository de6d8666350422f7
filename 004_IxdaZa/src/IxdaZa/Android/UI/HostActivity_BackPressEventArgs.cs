/*
 * Carries one back press to C# handlers: a handler sets Handled to say whether it consumed the
 * press, and the listener returns that flag to Java as its result.
 */
using System;
using Android.Support.V7.App;
using Android.Runtime;
using Android.App;
using Android.Content;
using Java.Lang;

namespace IxdaZa.Android.UI
{
    public partial class HostActivity
    {
        public class BackPressEventArgs : EventArgs
        {
            private bool handled = false;

            public BackPressEventArgs(bool handled)
            {
                this.handled = handled;
            }

            public bool Handled
            {
                get => handled;
                set => handled = value;
            }
        }
    }
}
