using System.ComponentModel;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Typed validation field: IValidationFieldData with the typed Value and Tag of
    /// IFieldData&lt;TValueType, TTagType&gt;.
    /// </summary>
    public interface IValidationFieldData<TValueType, TTagType> : IValidationFieldData, IFieldData<TValueType, TTagType>, INotifyPropertyChanged
    {
        new TValueType Value { get; set; }

        new TTagType Tag { get; set; }
    }
}
