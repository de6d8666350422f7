/*
 * Reports a field as empty when its value, converted to text, is null, empty or only whitespace: "
 * " counts as empty and "a" does not. True means empty, which fits the NullOrEmptyChecker handler
 * type.
 */
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{

    public class NullOrEmptyStringCheckerAndErrorNotifier : FieldValidationHandlerAndNotifier
    {
        protected override FieldHandlerType HandlerType => FieldHandlerType.NullOrEmptyChecker;


        protected async override  Task<bool> IsValidOrNullOrEmpty(IValidationFieldData src)
        {
            return string.IsNullOrWhiteSpace(src.Value?.ToString());
        }
    }
}
