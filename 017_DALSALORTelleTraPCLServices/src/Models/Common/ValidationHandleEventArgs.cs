/*
 * Event data for the validation events, carrying the field being handled as Source; Source is set
 * once in the constructor and cannot be changed from outside.
 */
using System;


namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public class ValidationHandleEventArgs  : EventArgs
    {
        public IValidationFieldData Source { get; private set; }
        public ValidationHandleEventArgs (IValidationFieldData source)
        {
            Source = source;
        }
    }
}
