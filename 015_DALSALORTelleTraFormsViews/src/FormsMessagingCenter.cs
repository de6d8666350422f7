/*
 * Implements IMessagingCenter by forwarding every call unchanged to the static
 * Xamarin.Forms.MessagingCenter.
 */
using System;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.Forms.Views
{
    /// <summary>
    /// The MessagingCenter front (PCL.Services) over Xamarin.Forms.MessagingCenter, so messages
    /// sent through either reach the same subscribers.
    /// </summary>
    public class FormsMessagingCenter : IMessagingCenter
    {
        public void Send<TSender>(TSender sender, string message) where TSender : class
        {
            Xamarin.Forms.MessagingCenter.Send(sender, message);
        }

        public void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class
        {
            Xamarin.Forms.MessagingCenter.Send(sender, message, args);
        }

        /// <summary>
        /// A null source means the callback receives this message from any sender of type TSender.
        /// </summary>
        public void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback, TSender source = null) where TSender : class
        {
            Xamarin.Forms.MessagingCenter.Subscribe(subscriber, message, callback, source);
        }

        public void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback, TSender source = null) where TSender : class
        {
            Xamarin.Forms.MessagingCenter.Subscribe(subscriber, message, callback, source);
        }

        /// <summary>
        /// Xamarin.Forms matches subscriptions by message, sender type and argument type.
        /// Unsubscribe must therefore use the same TSender, and the same TArgs where present, as
        /// the matching Subscribe, or it removes nothing.
        /// </summary>
        public void Unsubscribe<TSender>(object subscriber, string message) where TSender : class
        {
            Xamarin.Forms.MessagingCenter.Unsubscribe<TSender>(subscriber, message);
        }

        public void Unsubscribe<TSender, TArgs>(object subscriber, string message) where TSender : class
        {
            Xamarin.Forms.MessagingCenter.Unsubscribe<TSender, TArgs>(subscriber, message);
        }
    }
}
