/*
 * Checks a field's text against ValidPattern with Regex.IsMatch, where true means valid. The base
 * Handler decides empty fields itself, so this check runs only on fields that have a value.
 */
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public class RegexBasedValidatorAndErrorNotifier : FieldValidationHandlerAndNotifier
    {
        protected override FieldHandlerType HandlerType => FieldHandlerType.Validator;

        public string ValidPattern { get; set; }

        protected async override Task<bool> IsValidOrNullOrEmpty(IValidationFieldData src)
        {
            // A null value is matched as an empty string. IsMatch succeeds on a match anywhere in
            // the text, so the pattern "\d+" accepts "ab1", and checking the whole value needs ^
            // and $. A null ValidPattern makes Regex throw ArgumentNullException.
            return Regex.IsMatch(src.Value == null ? string.Empty : src.Value.ToString(), ValidPattern);
        }
    }


}
