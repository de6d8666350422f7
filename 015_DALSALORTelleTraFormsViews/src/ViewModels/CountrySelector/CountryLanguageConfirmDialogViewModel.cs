/*
 * Holds state for a confirmation dialog: the callback passed to the constructor and an IsEnabled
 * flag, true by default, that notifies bindings through OnPropertyChanged.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Country.LocaleCreatorSender;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.CountrySelector
{
    [Obsolete("This page is obsolete. Confirm dialog replaced with popup")]
    public class CountryLanguageConfirmDialogViewModel : BaseViewModel, IDisposable
    {
        public Func<Task> callBackMethod;

        private bool isEnabled = true;

        public CountryLanguageConfirmDialogViewModel(Func<Task> callBackLocaleMethod) : base()
        {
            callBackMethod = callBackLocaleMethod;
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                // Setting the value it already holds raises no PropertyChanged, so bindings are
                // only told about real changes.
                if (isEnabled != value)
                {
                    isEnabled = value;
                    OnPropertyChanged(nameof(this.IsEnabled));
                }
            }
        }

    }
}
