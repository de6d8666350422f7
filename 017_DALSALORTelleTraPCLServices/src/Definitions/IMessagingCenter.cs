/*
 * Publish and subscribe contract keyed by a sender type and a message string, with overloads that
 * add an argument type. Subscriptions are made for a subscriber object, which Unsubscribe also
 * takes. An optional source sender can be given when subscribing.
 */
using System;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IMessagingCenter
    {
        void Send<TSender>(TSender sender, string message) where TSender : class;

        void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class;

        void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback, TSender source = null) where TSender : class;

        void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback, TSender source = null) where TSender : class;

        void Unsubscribe<TSender>(object subscriber, string message) where TSender : class;

        void Unsubscribe<TSender, TArgs>(object subscriber, string message) where TSender : class;
    }
}
