/*
 * Builds an email field that must be filled and must match a regular expression, then drives it
 * through the Ready, Edit and Any validation contexts. GetIsValid runs the checks and returns the
 * result. UserMessage holds the message of the check that failed, or null. Setting ForceInvalid
 * takes effect only once PerformCheck runs again.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Xunit;

namespace TelleTra.PCL.Tests
{
    /// <summary>
    /// The form-field rules the entry screens rest on: a required field is invalid while empty,
    /// the value validator decides the rest, and a checker only reports in the contexts it is set
    /// for.
    /// </summary>
    public class ValidationFieldDataTests
    {
        private static ValidationFieldData<string, object> EmailField() => new ValidationFieldData<string, object>(
            isRequired: true,
            emptyCheckCallback: new NullOrEmptyStringCheckerAndErrorNotifier { ErrorMessage = "missing" }.Handler,
            validityCheckCallback: new RegexBasedValidatorAndErrorNotifier
            {
                ErrorMessage = "invalid",
                ValidPattern = "^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,})+)$"
            }.Handler);

        [Fact]
        public async Task ARequiredFieldIsInvalidUntilItHoldsAValidValue()
        {
            var field = EmailField();
            // In Ready the failing check's message is shown.
            field.ValidationContext = UIValidationContext.Ready;

            Assert.False(await field.GetIsValid());
            Assert.True(field.IsNullOrEmpty);
            Assert.Equal("missing", field.UserMessage);

            // The value is not empty, so the empty check passes and the pattern fails on the
            // missing "@", giving "invalid".
            field.Value = "not-an-address";
            Assert.False(await field.GetIsValid());
            Assert.Equal("invalid", field.UserMessage);

            field.Value = "pat@example.com";
            Assert.True(await field.GetIsValid());
            // The message is cleared once every check passes.
            Assert.Null(field.UserMessage);
        }

        [Fact]
        public async Task WhileEditingNoMessageIsShownAndForceInvalidWins()
        {
            var field = EmailField();
            field.ValidationContext = UIValidationContext.Edit;
            field.Value = "x";

            Assert.False(await field.GetIsValid());
            // In Edit the value still fails, but no message is set.
            Assert.Null(field.UserMessage);

            field.Value = "pat@example.com";
            Assert.True(await field.GetIsValid());

            // Forcing takes effect at the next check.
            field.ForceInvalid = true;
            await field.PerformCheck();
            // IsValid reads the result of the last check, which PerformCheck has just refreshed.
            Assert.False(field.IsValid);
        }

        [Fact]
        public async Task InNoParticularContextTheCheckIsNotRunAndTheLastStateStays()
        {
            var field = EmailField();
            field.ValidationContext = UIValidationContext.Ready;
            field.Value = "pat@example.com";
            Assert.True(await field.GetIsValid());

            field.ValidationContext = UIValidationContext.Any;
            // In Any no check runs, so the earlier true result is still returned for "broken".
            field.Value = "broken";

            Assert.True(await field.GetIsValid());
        }
    }
}
