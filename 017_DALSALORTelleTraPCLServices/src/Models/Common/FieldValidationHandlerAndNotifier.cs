/*
 * Base for field validators that all run through one async Handler delegate built in the
 * constructor. Handler first decides whether the current ValidationContext is handled at all. It
 * then does one of three things: returns a configured default, decides empty fields directly, or
 * calls the subclass's IsValidOrNullOrEmpty. Next it sets or clears the field's UserMessage
 * according to the notification and reset option sets, raising start and end events around each
 * stage. Subclasses only pick a HandlerType and implement the check, and the meaning of the
 * boolean result depends on that type.
 */
using System;
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{

    public abstract class FieldValidationHandlerAndNotifier
    {

        /// <summary>
        /// For Validator, true means valid. For NullOrEmptyChecker, true means null or empty, so
        /// true on a required field is the error case.
        /// </summary>
        protected enum FieldHandlerType
        {
            Validator,  NullOrEmptyChecker
        }

        protected abstract FieldHandlerType HandlerType { get; }

        /// <summary>
        /// Returns true if value is valid or null or empty else will return false
        /// </summary>
        protected abstract Task<bool> IsValidOrNullOrEmpty (IValidationFieldData src);

        /// <summary>
        /// Built once in the constructor; callers invoke it with the field data and await the bool.
        /// Its result has the same meaning as the subclass's HandlerType.
        /// </summary>
        public Func<IValidationFieldData, Task<bool>> Handler { get; protected set; }

        /// <summary>
        /// Contexts that go through the real check. A context not flagged here, or Any itself, gets
        /// DefaultUnhandledResult instead.
        /// </summary>
        public UIValidationContext HandlingOptions { get; set; } = ~UIValidationContext.Any;
        /// <summary>
        /// Persistant makes unhandled contexts report the field's current state instead of a fixed
        /// true or false.
        /// </summary>
        public NullOrEmptyOrValidationResultType DefaultUnhandledResult { get; set; } = NullOrEmptyOrValidationResultType.Persistant;
        /// <summary>
        /// Contexts in which the error message may be written, or cleared on success; by default
        /// these are UnFocused and Ready.
        /// </summary>
        public UIValidationContext ErrorNotificationOptions { get; set; } = UIValidationContext.UnFocused | UIValidationContext.Ready;
        /// <summary>
        /// Contexts that clear any message, unless the context is also a notification context; by
        /// default these are Edit and Focused.
        /// </summary>
        public UIValidationContext ErrorResetOptions { get; set; } = UIValidationContext.Edit | UIValidationContext.Focused;
        /// <summary>
        /// Text copied into UserMessage on error; if it is null, an error leaves UserMessage null.
        /// </summary>
        public string ErrorMessage { get; set; }


        /// <summary>
        /// Example: DefaultUnhandledResult is Persistant, the handler is a NullOrEmptyChecker and
        /// the field is blank, so the result is src.IsNullOrEmpty, which is true. For a Validator,
        /// the result would be src.IsValid. An enum value outside the three cases returns true.
        /// </summary>
        private bool GetDefaultUnhandledResultFor (IValidationFieldData src)
        {
            switch (DefaultUnhandledResult) {
                case NullOrEmptyOrValidationResultType.True: return true;
                case NullOrEmptyOrValidationResultType.False: return false;
                case NullOrEmptyOrValidationResultType.Persistant:
                    return HandlerType == FieldHandlerType.NullOrEmptyChecker ? src.IsNullOrEmpty : src.IsValid;
                default: return true;
            }
        }

        public enum NullOrEmptyOrValidationResultType { True, False, Persistant }

        /// <summary>
        /// Each call raises HandlingStart first. ValidationStart and ValidationEnd follow only when
        /// the subclass check runs, and NotificationStart and NotificationEnd only when an error
        /// message is written. HandlingEnd comes last. Clearing a message raises no notification
        /// events.
        /// </summary>
        public event EventHandler<ValidationHandleEventArgs> HandlingStart;
        public event EventHandler<ValidationHandleEventArgs> HandlingEnd;
        public event EventHandler<ValidationHandleEventArgs> ValidationStart;
        public event EventHandler<ValidationHandleEventArgs> ValidationEnd;
        public event EventHandler<ValidationHandleEventArgs> NotificationStart;
        public event EventHandler<ValidationHandleEventArgs> NotificationEnd;

        protected virtual void OnHandlingStart (IValidationFieldData src) => HandlingStart?.Invoke (this, new ValidationHandleEventArgs (src));
        protected virtual void OnHandlingEnd (IValidationFieldData src) => HandlingEnd?.Invoke (this, new ValidationHandleEventArgs (src));

        protected virtual void OnValidationStart (IValidationFieldData src) => ValidationStart?.Invoke (this, new ValidationHandleEventArgs (src));
        protected virtual void OnValidationEnd (IValidationFieldData src) => ValidationEnd?.Invoke (this, new ValidationHandleEventArgs (src));

        protected virtual void OnNotificationStart (IValidationFieldData src) => NotificationStart?.Invoke (this, new ValidationHandleEventArgs (src));
        protected virtual void OnNotificationEnd (IValidationFieldData src) => NotificationEnd?.Invoke (this, new ValidationHandleEventArgs (src));

        /// <summary>
        /// The events bracket the write, so listeners see UserMessage both before and after it
        /// changes.
        /// </summary>
        private void NotifyErrorMessage (IValidationFieldData arg)
        {
            OnNotificationStart (arg);
            arg.UserMessage = ErrorMessage;
            OnNotificationEnd (arg);
        }

        protected FieldValidationHandlerAndNotifier ()
        {
            Handler += async (arg) => {
                OnHandlingStart (arg);
                var res = false;
                var implicitValidation = false;
                // Example: if HandlingOptions lacks UnFocused, an UnFocused call never runs the
                // subclass check and returns the default result instead.
                if (arg.ValidationContext == UIValidationContext.Any || (!HandlingOptions.HasFlag (arg.ValidationContext))) {
                    res = GetDefaultUnhandledResultFor (arg);
                }
                else if (HandlerType == FieldHandlerType.Validator && arg.IsNullOrEmpty) {
                    res = !arg.IsRequired;
                    implicitValidation = true;

                } else {
                    OnValidationStart (arg);
                    res = await IsValidOrNullOrEmpty (arg);
                    OnValidationEnd (arg);
                }

                // Notification has priority: when a context is in both option sets, the reset
                // branch is not reached.
                // None, the context a field starts in, is checked but, like Any, neither sets nor clears
                // the message (HasFlag(None) holds for every option set).
                if (ErrorNotificationOptions != UIValidationContext.Any && arg.ValidationContext != UIValidationContext.Any && arg.ValidationContext != UIValidationContext.None && ErrorNotificationOptions.HasFlag (arg.ValidationContext)) {
                    //Error Notification
                    if (HandlerType == FieldHandlerType.NullOrEmptyChecker) {
                        // Here true means empty, so only an empty required field gets the message;
                        // for filled or optional fields the message is cleared.
                        if (res && arg.IsRequired) {
                            NotifyErrorMessage (arg);
                        }
                        else {
                            arg.UserMessage = null;
                        }
                    } else if (HandlerType == FieldHandlerType.Validator) {
                        // A passing value clears the message and an explicit failure writes it,
                        // while an implicit failure (an empty required field) leaves UserMessage
                        // as it was.
                        if (res) {
                            arg.UserMessage = null;
                        } else if (!implicitValidation) {
                            NotifyErrorMessage (arg);
                        }
                    }

                } else if (ErrorResetOptions != UIValidationContext.Any && arg.ValidationContext != UIValidationContext.Any && arg.ValidationContext != UIValidationContext.None && ErrorResetOptions.HasFlag (arg.ValidationContext)) {

                    // The reset runs whatever the result, so editing an invalid field hides its
                    // message until the next notification context.
                    arg.UserMessage = null;
                }
                OnHandlingEnd (arg);
                return res;
            };
        }
    }

}
