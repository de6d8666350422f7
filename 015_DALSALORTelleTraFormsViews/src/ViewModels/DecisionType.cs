/*
 * Implicit values 0 to 2; Indeterminent is the zero default.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels
{
    public enum DecisionType
    {
        Indeterminent = 0,
        Positive,
        Negative
    }
}
