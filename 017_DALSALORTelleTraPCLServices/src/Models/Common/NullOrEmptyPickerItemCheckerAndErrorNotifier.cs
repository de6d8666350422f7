/*
 * Treats a picker field as empty when its value does not yield a PickerItem or the item has no
 * UniqueID. As a NullOrEmptyChecker it returns true for empty, and the base Handler turns true on
 * a required field into an error message.
 */
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public class NullOrEmptyPickerItemCheckerAndErrorNotifier : FieldValidationHandlerAndNotifier
    {
        protected override FieldHandlerType HandlerType => FieldHandlerType.NullOrEmptyChecker;


        protected async override Task<bool> IsValidOrNullOrEmpty(IValidationFieldData src)
        {
            PickerItem pickerItem = null;
            // If the cast leaves pickerItem null, the field counts as empty; a PickerItem whose
            // UniqueID is null or empty counts as empty too.
            src.Value.TryCastAs<PickerItem>(out pickerItem);
            if (pickerItem == null)
                return true;
            if (string.IsNullOrEmpty(pickerItem.UniqueID))
                return true;
            return false;
        }
    }
}
