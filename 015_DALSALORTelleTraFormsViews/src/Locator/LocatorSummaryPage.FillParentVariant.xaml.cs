using System.Collections.Generic;
using System.Runtime.ExceptionServices;

using DALSALOR.TelleTra.Forms.ViewModels.Locator;

using DALSALOR.TelleTra.PCL.Mock;

using DALSALOR.TelleTra.PCL.Services.Interfaces;
using DALSALOR.TelleTra.PCL.Services.Locator;

using DALSALOR.TelleTra.PCL.Utilities;

using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class LocatorSummaryPage : BaseView
    {
        #region private variables
        LoaderService _loaderService;
        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LocatorSummaryPage"/> class.
        /// </summary>
        public LocatorSummaryPage()
        {
            // Builds the compiled XAML tree, so the named elements such as MyMap and
            // ListOfLocationsView exist only after this call. The map's ViewHandler binding is
            // OneWayToSource, so the control pushes its handler into the view model's
            // MapViewHandler, not the other way round, once a binding context is set.
            InitializeComponent();
        }

        #endregion

        #region overridable methods

        /// <summary>
        /// Override allow for overriding in sub classes. Use this to forcefully vertically fills the entire
        /// available height for the ListView for Complete Shipments before listing it. Because for now the List view
        /// is requiring the entire height to sum up (as it's an iteration of the previous UI) which is causing the list to reduce
        /// in rows and fill only enough space of content
        /// </summary>
        protected virtual void FillParentVertically()
        {

        }
        #endregion
    }
}
