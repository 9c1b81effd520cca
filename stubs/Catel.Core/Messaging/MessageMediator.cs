// Small working replacement for Catel.Core, written from the callers: message mediator
// (SendMessage / Register / Unregister with an optional tag).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Catel.Messaging
{
    /// <summary>
    /// The stub's mediator holds each handler delegate, and so its recipient, by a strong reference
    /// until Unregister removes it, whereas Catel's mediator keeps weak references so that
    /// recipients can still be collected.
    /// </summary>
    public interface IMessageMediator
    {
        bool Register<TMessage>(object recipient, Action<TMessage> handler, object tag = null);

        bool Unregister<TMessage>(object recipient, Action<TMessage> handler, object tag = null);

        bool SendMessage<TMessage>(TMessage message, object tag = null);
    }

    /// <summary>
    /// Delivers a message to every handler registered for its type (or a base type) and the same tag.
    /// </summary>
    public class MessageMediator : IMessageMediator
    {
        private readonly object _lock = new object();
        private readonly List<Registration> _registrations = new List<Registration>();

        public bool Register<TMessage>(object recipient, Action<TMessage> handler, object tag = null)
        {
            Argument.IsNotNull("handler", handler);
            lock (_lock)
            {
                if (_registrations.Any(x => x.Matches(typeof(TMessage), recipient, handler, tag)))
                {
                    return false;
                }

                _registrations.Add(new Registration(typeof(TMessage), recipient, handler, tag));
                return true;
            }
        }

        public bool Unregister<TMessage>(object recipient, Action<TMessage> handler, object tag = null)
        {
            lock (_lock)
            {
                return _registrations.RemoveAll(x => x.Matches(typeof(TMessage), recipient, handler, tag)) > 0;
            }
        }

        public bool SendMessage<TMessage>(TMessage message, object tag = null)
        {
            List<Registration> targets;
            lock (_lock)
            {
                targets = _registrations.Where(x => x.MessageType.IsAssignableFrom(typeof(TMessage)) && Equals(x.Tag, tag)).ToList();
            }

            foreach (var target in targets)
            {
                target.Handler.DynamicInvoke(message);
            }

            return targets.Count > 0;
        }

        private sealed class Registration
        {
            public Registration(Type messageType, object recipient, Delegate handler, object tag)
            {
                MessageType = messageType;
                Recipient = recipient;
                Handler = handler;
                Tag = tag;
            }

            public Type MessageType { get; }
            public object Recipient { get; }
            public Delegate Handler { get; }
            public object Tag { get; }

            public bool Matches(Type messageType, object recipient, Delegate handler, object tag)
            {
                return MessageType == messageType && ReferenceEquals(Recipient, recipient) && Equals(Handler, handler) && Equals(Tag, tag);
            }
        }
    }
}
