/*
 * Extends a field with validation: required, auto and force-invalid switches, a user message,
 * read-only validity flags, async PerformCheck and GetIsValid, and the context a check runs in.
 */
using System.ComponentModel;
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public interface IValidationFieldData : IFieldData, INotifyPropertyChanged
    {
        string UserMessage { get; set; }
        bool IsValid { get; }
        bool IsValidating { get; }
        bool IsNullOrEmpty { get; }
        bool IsRequired { get; set; }
        bool IsAutoValidation { get; set; }
        bool ForceInvalid { get; set; }
        Task WaitTask { get; }
        Task PerformCheck();
        UIValidationContext ValidationContext { get; set; }
        void CopyFrom(IValidationFieldData source);
        Task<bool> GetIsValid();
    }
}
