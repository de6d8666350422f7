using System;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels
{
    /// <summary>
    /// Marks an ActivityOccurred handler with the one activity type it handles; the view model
    /// calls it only for that type. An unmarked handler gets every activity.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ViewModelActivityHandlerAttribute : Attribute
    {
        public ViewModelActivityType Type { get; set; }
    }
}
