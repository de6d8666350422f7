/*
 * Holds one leave-at choice as three strings: its display text, its code and a check-mark value.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class LeaveAtOptions
    {
        public string DisplayName { get; set; }
        public string LeaveAtCode { get; set; }
        public string CheckMark { get; set; }
    }
}
