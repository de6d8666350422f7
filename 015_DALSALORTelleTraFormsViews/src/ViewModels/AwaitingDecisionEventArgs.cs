/*
 * Event data asking the page a two-option question. Everything except Decision is fixed by the
 * constructor, which tags the event as AwaitingDecision.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels
{
    /// <summary>
    /// A yes/no question; the page sets Decision from the button the user taps.
    /// </summary>
    public class AwaitingDecisionEventArgs : ViewModelActivityEventArgs
    {
        public string Title { get; }

        public string Message { get; }

        public string PositiveOption { get; }

        public string NegativeOption { get; }

        public NotificationType Type { get; }

        /// <summary>
        /// Writable so a handler can store the answer in this same object. Until one does, it holds
        /// DecisionType's default.
        /// </summary>
        public DecisionType Decision { get; set; }

        public AwaitingDecisionEventArgs(string title, string message, string positiveOption, string negativeOption,
            NotificationType type) : base(ViewModelActivityType.AwaitingDecision)
        {
            Title = title;
            Message = message;
            PositiveOption = positiveOption;
            NegativeOption = negativeOption;
            Type = type;
        }
    }
}
