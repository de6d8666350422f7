/*
 * Wraps an email address in a required, visible, email-keyboard validation field whose validity
 * callback defers to AlertsRecipientsPackageUtils.IsEmailValid, and carries an IsLocal flag
 * alongside it.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class EmailFields
    {
        public IValidationFieldData<string, object> EmailField { get; }

        public bool IsLocal { get;}

        internal EmailFields(string email, bool isLocal = false)
        {
            IsLocal = isLocal;
            // The constructor's value argument is null, and the initializer then sets Value to the
            // supplied email.
            EmailField = new ValidationFieldData<string, object>(
                id: null,
                name: AppStringResources.email_hint,
                description: null,
                isVisible: true,
                isRequired: true,
                maxLength: int.MaxValue,
                keyboard: KeyboardType.Email,
                autoCapitalization: AutoCapitalizationOption.Sentences,
                mask: null,
                value: null,
                isEnabled: true,
                validityCheckCallback: IsEmailValid)
            {
                Value = email
            };
        }

        /// <summary>
        /// The check itself is synchronous, and Task.FromResult wraps its result to fit the field's
        /// asynchronous callback.
        /// </summary>
        private Task<bool> IsEmailValid(IValidationFieldData field)
        {
            return Task.FromResult(AlertsRecipientsPackageUtils.IsEmailValid(field));
        }
    }
}
