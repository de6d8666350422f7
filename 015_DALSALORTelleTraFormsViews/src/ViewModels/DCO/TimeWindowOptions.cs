/*
 * One selectable delivery time window: display text, raw start and end times, and checked text.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class TimeWindowOptions
    {
        public string DisplayTime { get; set; }
        public string StartTimeNoFormat { get; set; }
        public string EndTimeNoFormat { get; set; }

        public string CheckedText { get; set; }
    }
}
