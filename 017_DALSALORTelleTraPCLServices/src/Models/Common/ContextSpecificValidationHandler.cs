/*
 * Validates a field with a separate async delegate for each UI context (Edit, Focused, UnFocused,
 * Ready, Other). When no delegate is set for a context, it falls back to the field's own IsValid.
 * It acts as a Validator under FieldValidationHandlerAndNotifier, whose Handler decides when to
 * call it and turns the result into a user message. Delegates can be replaced at any time and take
 * effect on the next call.
 */
using System;
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public class ContextSpecificValidationHandler : FieldValidationHandlerAndNotifier
    {
        protected override FieldHandlerType HandlerType => FieldHandlerType.Validator;

        protected override async Task<bool> IsValidOrNullOrEmpty (IValidationFieldData src)
        {
            var res = false;
            // A required field that is null or empty fails here, before any delegate runs.
            if (src.IsRequired && src.IsNullOrEmpty) return false;

            // Only exact single values match a case. None, or a combination of flags, matches no
            // case and leaves res false, so such a field counts as invalid.
            switch (src.ValidationContext) {
                case UIValidationContext.Edit: res = EditContextHandler != null ? await EditContextHandler (src) : src.IsValid; break;
                case UIValidationContext.Focused: res = FocusedContextHandler != null ? await FocusedContextHandler (src) : src.IsValid; break;
                case UIValidationContext.Other: res = OtherContextHandler != null ? await OtherContextHandler (src) : src.IsValid; break;
                case UIValidationContext.UnFocused: res = UnFocusedContextHandler != null ? await UnFocusedContextHandler (src) : src.IsValid; break;
                case UIValidationContext.Ready: res = ReadyContextHandler != null ? await ReadyContextHandler (src) : src.IsValid; break;
            }
            return res;
        }

        /// <summary>
        /// For each context, a null delegate means src.IsValid is used, while a set delegate
        /// replaces that check completely.
        /// </summary>
        public Func<IValidationFieldData, Task<bool>> FocusedContextHandler { get; set; }

        public Func<IValidationFieldData, Task<bool>> UnFocusedContextHandler { get; set; }

        public Func<IValidationFieldData, Task<bool>> OtherContextHandler { get; set; }

        public Func<IValidationFieldData, Task<bool>> ReadyContextHandler { get; set; }

        public Func<IValidationFieldData, Task<bool>> EditContextHandler { get; set; }
    }
}
