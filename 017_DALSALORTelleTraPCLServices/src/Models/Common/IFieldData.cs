/*
 * Describes one input field: id, name and description, an untyped value, max length, keyboard,
 * capitalization, mask, enabled, visible and read-only flags, and a ValueChanged event besides
 * PropertyChanged.
 */
using System;
using System.ComponentModel;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public interface IFieldData : INotifyPropertyChanged
    {
        string ID { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        object Value { get; set; }
        int MaxLength { get; set; }
        /// <summary>
        /// Several KeyboardType names share one value, for example Alpha equals Text.
        /// </summary>
        KeyboardType Keyboard { get; set; }
        AutoCapitalizationOption AutoCapitalization { get; set; }

        // For custom objects used by derived types, Extended from the interface.
        object Tag { get; set; }

        bool IsEnabled { get; set; }
        bool IsVisible { get; set; }
        bool IsReadOnly { get; set; }
        IMaskExpression Mask { get; set; }

        void CopyFrom(IFieldData source);

        event EventHandler<FieldValueChangedEventArgs> ValueChanged;
    }
}
