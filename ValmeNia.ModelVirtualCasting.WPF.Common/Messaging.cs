using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeNia.ModelVirtualCasting.WPF.Common.Messaging
{
    /// <summary>
    /// Hands each message sent to the actions registered for its type, in the order they were
    /// registered.
    /// </summary>
    public class Messenger
    {
        static readonly Messenger defaultMessenger = new Messenger();
        readonly List<KeyValuePair<Type, Delegate>> registrations = new List<KeyValuePair<Type, Delegate>>();

        public static Messenger Default
        {
            get { return defaultMessenger; }
        }

        public void Register<T>(object recipient, Action<T> action)
        {
            lock (registrations)
                registrations.Add(new KeyValuePair<Type, Delegate>(typeof(T), action));
        }

        public void Send<T>(T message)
        {
            List<Action<T>> actions;
            lock (registrations)
                actions = registrations.Where(r => r.Key == typeof(T)).Select(r => (Action<T>)r.Value).ToList();
            foreach (Action<T> action in actions)
                action(message);
        }
    }

    /// <summary>
    /// Tells that a view model's property changed, with its old and new value.
    /// </summary>
    public class PropertyChangedMessage<T>
    {
        public PropertyChangedMessage(T oldValue, T newValue, string propertyName)
        {
            OldValue = oldValue;
            NewValue = newValue;
            PropertyName = propertyName;
        }

        public T OldValue { get; private set; }
        public T NewValue { get; private set; }
        public string PropertyName { get; private set; }
    }

    /// <summary>
    /// Asks the view to show a dialog for the view model Content; Callback gets the dialog's result.
    /// </summary>
    public class ShowDialogMessage
    {
        public ShowDialogMessage(object content, Action<bool?> callback)
        {
            Content = content;
            Callback = callback;
        }

        public object Content { get; private set; }
        public Action<bool?> Callback { get; private set; }
    }
}
