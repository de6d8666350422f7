/*
 * A content view whose tap handler flips a bool property that raises change notification, so
 * anything bound to it can show or hide help.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Enrollment
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PendingSimpleEnrollmentView : ContentView
    {
        bool _isHelpVisible;

        /// <summary>
        /// To show/hide the help content
        /// </summary>
        public bool IsHelpVisible
        {
            get
            {
                return _isHelpVisible;
            }
            set
            {
                _isHelpVisible = value;
                // Raising the notification after the field is set lets bindings read the new
                // value.
                OnPropertyChanged(nameof(IsHelpVisible));
            }
        }

        public PendingSimpleEnrollmentView()
        {
            InitializeComponent();

        }


        /// <summary>
        /// To toggle the help visibility
        /// </summary>
        private void ShowHide_Tapped(object sender, EventArgs args)
        {
            // Each tap inverts the state; the field starts false, so the first tap shows help.
            IsHelpVisible = !IsHelpVisible;
        }

    }
}
