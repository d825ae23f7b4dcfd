using DSoft.Messaging;

namespace MelviTix.Helpers
{
    public static class EventHelper
    {
        /// <summary>
        /// Posts the event id on the message bus; the handlers registered for it run on this thread.
        /// </summary>
        public static void TriggerDataUpdate(string eventId)
        {
            MessageBus.Default.Post(eventId);
        }
    }
}
