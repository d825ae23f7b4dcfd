// Stand-in for DSoft.Messaging: a message bus; handlers are kept by reference and reached synchronously by event id (case-insensitive).
using System;
using System.Collections.Generic;
using System.Linq;

namespace DSoft.Messaging
{
    public class MessageBusEvent
    {
        public string EventId { get; set; }
        public object Sender { get; set; }
        public object[] Data { get; set; }
    }

    public class MessageBusEventHandler
    {
        public MessageBusEventHandler() { EventId = ""; }
        public string EventId { get; set; }
        public Action<object, MessageBusEvent> EventAction { get; set; }
    }

    public class MessageBus
    {
        static readonly Lazy<MessageBus> defaultBus = new Lazy<MessageBus>(() => new MessageBus());
        readonly List<MessageBusEventHandler> handlers = new List<MessageBusEventHandler>();

        public static MessageBus Default => defaultBus.Value;

        public void Register(MessageBusEventHandler handler)
        {
            if (handler == null) return;
            lock (handlers)
                if (!handlers.Any(h => ReferenceEquals(h, handler))) handlers.Add(handler);
        }

        public void DeRegister(MessageBusEventHandler handler)
        {
            lock (handlers)
                handlers.RemoveAll(h => ReferenceEquals(h, handler));
        }

        public void Post(string eventId) => Post(new MessageBusEvent { EventId = eventId });

        public void Post(MessageBusEvent evt)
        {
            MessageBusEventHandler[] targets;
            lock (handlers)
                targets = handlers.Where(h => h.EventAction != null && string.Equals(h.EventId, evt.EventId, StringComparison.OrdinalIgnoreCase)).ToArray();
            foreach (var h in targets)
                h.EventAction(evt.Sender, evt);
        }
    }
}
