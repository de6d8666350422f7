using System;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Old and new value of a field whose value changed.
    /// </summary>
    public class FieldValueChangedEventArgs : EventArgs
    {
        public object OldValue { get; }

        public object NewValue { get; }

        public FieldValueChangedEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
