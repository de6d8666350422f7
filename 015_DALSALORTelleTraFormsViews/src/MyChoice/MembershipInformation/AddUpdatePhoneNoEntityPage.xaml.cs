/*
 * Builds the view model from three container-resolved services and stores it both as the base
 * ViewModel and in a typed field. It then sets the action button for the view model's mode: Add
 * keeps the "Continue" id, and any other mode greys the phone number and relabels the id "Delete".
 */
namespace DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation {
    
    public partial class AddUpdatePhoneNoEntityPage : DALSALOR.TelleTra.Forms.Views.BaseView {
        private DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation.AddUpdatePhoneNoEntityViewModel viewModel;

        public AddUpdatePhoneNoEntityPage() : 
                base(false, (DALSALOR.TelleTra.Forms.Views.DisposeOptions.OnPoppedOrRemoved | DALSALOR.TelleTra.Forms.Views.DisposeOptions.IncludeBaseViewModel)) {
            this.InitializeComponent();
            // The typed field lets the mode be read below without casting the base ViewModel
            // property.
            this.ViewModel = this.viewModel = new DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation.AddUpdatePhoneNoEntityViewModel(DALSALOR.TelleTra.PCL.Services.Manager.ServiceContainer.Resolve<DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment.IEnrollmentService>(false), DALSALOR.TelleTra.PCL.Services.Manager.ServiceContainer.Resolve<DALSALOR.TelleTra.PCL.Services.Definitions.IVoiceOverService>(false), DALSALOR.TelleTra.PCL.Services.Manager.ServiceContainer.Resolve<DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice.IMyChoiceComponentService>(false));
            // This runs right after construction, so only the mode the view model holds once built
            // decides the branch.
            if ((this.viewModel.matchingEntityEnum == DALSALOR.TelleTra.PCL.Resources.Enumerations.MatchingEntityStateEnum.Add)) {
                this.Continue.AutomationId = "Continue";
            }
            else {
                this.phoneNumber.TextColor = DALSALOR.TelleTra.Forms.Common.Resources.ColorResources.GrayColor;
                this.Continue.AutomationId = "Delete";
            }
        }
    }
}
