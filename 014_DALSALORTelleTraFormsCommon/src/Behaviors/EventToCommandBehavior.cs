/*
 * Lets XAML turn any named event of a view into a command call. On attach it finds the event by
 * reflection and subscribes a delegate of the event's own handler type that points at OnEvent; on
 * detach it unsubscribes that delegate. It copies the view's binding context and keeps it current,
 * so Command can be bound like any property of the view.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Behaviors
{
    /// <summary>
    /// Runs Command, with the event's arguments, whenever the attached view raises the event
    /// named EventName. The behavior binds against the view's binding context.
    /// </summary>
    public class EventToCommandBehavior : Behavior<View>
    {
        public static readonly BindableProperty EventNameProperty = BindableProperty.Create(nameof(EventName),
            typeof(string), typeof(EventToCommandBehavior), null);

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command),
            typeof(ICommand), typeof(EventToCommandBehavior), null);

        private View _associatedObject;
        private EventInfo _eventInfo;
        private Delegate _handler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            _associatedObject = bindable;
            // A behavior does not inherit its view's binding context, so it is copied here and
            // again on every change.
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnViewBindingContextChanged;

            // EventName is read only here, so it must be set before the behavior is attached; an
            // unknown name throws.
            _eventInfo = bindable.GetType().GetRuntimeEvent(EventName)
                ?? throw new ArgumentException($"EventToCommandBehavior: {bindable.GetType().Name} has no event named {EventName}");
            var invoke = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));
            // OnEvent takes object for both parameters, so one method can be bound to whichever
            // handler type the event declares.
            _handler = invoke.CreateDelegate(_eventInfo.EventHandlerType, this);
            _eventInfo.AddEventHandler(bindable, _handler);
        }

        protected override void OnDetachingFrom(View bindable)
        {
            if (_eventInfo != null && _handler != null)
                _eventInfo.RemoveEventHandler(bindable, _handler);
            bindable.BindingContextChanged -= OnViewBindingContextChanged;
            _associatedObject = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnViewBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = _associatedObject?.BindingContext;
        }

        private void OnEvent(object sender, object eventArgs)
        {
            // CanExecute sees the same event arguments, and a null Command does nothing.
            if (Command?.CanExecute(eventArgs) == true)
                Command.Execute(eventArgs);
        }
    }
}
