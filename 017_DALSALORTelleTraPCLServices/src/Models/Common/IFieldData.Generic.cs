/*
 * Typed field: new Value and Tag hide the object-typed members, and CopyFrom accepts a typed
 * source.
 */
using System.ComponentModel;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public interface IFieldData<TValueType, TTagType> : IFieldData, INotifyPropertyChanged
    {
        // From IFieldData
        new TValueType Value { get; set; }
        new TTagType Tag { get; set; }

        void CopyFrom(IFieldData<TValueType, TTagType> source);
    }
}
