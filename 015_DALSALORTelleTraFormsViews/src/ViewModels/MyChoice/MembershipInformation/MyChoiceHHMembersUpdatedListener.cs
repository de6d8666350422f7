/*
 * Delegate type for void callbacks that receive one string action.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation
{
    public delegate void MyChoiceHHMembersUpdatedListener(string action);
}
