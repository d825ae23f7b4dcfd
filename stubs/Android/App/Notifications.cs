// Stand-in for Android's android.app Notification, NotificationManager, PendingIntent and AlarmManager: kept by the host, which can press or fire them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Host;

namespace Android.App
{
    public class Notification : Java.Lang.Object
    {
        public string ContentTitle { get; internal set; }
        public string ContentText { get; internal set; }
        public PendingIntent ContentIntent { get; internal set; }
        public bool AutoCancel { get; internal set; }
        public int ProgressMax { get; internal set; }
        public int Progress { get; internal set; }
        public bool ProgressIndeterminate { get; internal set; }
    }

    public class NotificationManager : Java.Lang.Object
    {
        internal static readonly NotificationManager Instance = new NotificationManager();
        internal readonly SortedDictionary<int, Notification> Shown = new SortedDictionary<int, Notification>();
        internal readonly List<(int, Notification)> Posted = new List<(int, Notification)>();

        public virtual void Notify(int id, Notification notification)
        {
            lock (Shown)
            {
                Shown[id] = notification;
                // Each call also adds the pair to Posted, a history that Cancel and CancelAll
                // leave as it is. Nothing is drawn in a status bar.
                Posted.Add((id, notification));
            }
        }

        public virtual void Cancel(int id)
        {
            lock (Shown)
                Shown.Remove(id);
        }

        public virtual void CancelAll()
        {
            lock (Shown)
                Shown.Clear();
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 1073741824,
        NoCreate = 536870912,
        CancelCurrent = 268435456,
        UpdateCurrent = 134217728,
    }

    public sealed class PendingIntent : Java.Lang.Object
    {
        static readonly List<PendingIntent> all = new List<PendingIntent>();
        internal readonly char Kind;
        internal readonly int RequestCode;
        internal Intent[] Intents;

        PendingIntent(char kind, int requestCode, Intent[] intents)
        {
            Kind = kind;
            RequestCode = requestCode;
            Intents = intents;
        }

        internal static PendingIntent Get(char kind, int requestCode, Intent[] intents, PendingIntentFlags flags)
        {
            lock (all)
            {
                var last = intents.Last();
                // A match here needs the same kind and request code, plus the same component type
                // and action on the last intent. Android's match also compares data, type and
                // categories.
                var same = all.FirstOrDefault(p => p.Kind == kind && p.RequestCode == requestCode && p.Intents.Last().ComponentType == last.ComponentType && p.Intents.Last().Action == last.Action);
                if (same != null && flags.HasFlag(PendingIntentFlags.CancelCurrent))
                {
                    all.Remove(same);
                    same = null;
                }
                if (same == null && !flags.HasFlag(PendingIntentFlags.NoCreate))
                    all.Add(same = new PendingIntent(kind, requestCode, intents));
                else if (same != null && flags.HasFlag(PendingIntentFlags.UpdateCurrent))
                    same.Intents = intents;
                return same;
            }
        }

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get('b', requestCode, new[] { intent }, flags);

        /// <summary>
        /// OneShot is ignored, so Send can run any number of times. On Android, a one-shot
        /// PendingIntent can be sent only once.
        /// </summary>
        public void Send()
        {
            if (Kind == 'b')
                Device.SendBroadcast(Intents[0]);
            else
                foreach (var intent in Intents)
                    Device.StartActivity(null, intent, -1);
        }
    }

    public enum AlarmType
    {
        RtcWakeup = 0,
        Rtc = 1,
        ElapsedRealtimeWakeup = 2,
        ElapsedRealtime = 3,
    }

    public class AlarmManager : Java.Lang.Object
    {
        public const long IntervalHalfDay = 43200000;
        internal static readonly AlarmManager Instance = new AlarmManager();
        internal readonly List<Alarm> Alarms = new List<Alarm>();
        System.Threading.Timer timer;

        public virtual void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => Add(type, triggerAtMillis, 0, operation);
        public virtual void SetRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => Add(type, triggerAtMillis, intervalMillis, operation);

        public virtual void Cancel(PendingIntent operation)
        {
            lock (Alarms)
                Alarms.RemoveAll(a => a.Operation == operation);
        }

        void Add(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation)
        {
            lock (Alarms)
            {
                Alarms.RemoveAll(a => a.Operation == operation);
                Alarms.Add(new Alarm { Type = type, TriggerAt = triggerAtMillis, Interval = intervalMillis, Operation = operation });
                // Due alarms are checked only once a second, so an alarm goes off up to about a
                // second after its time.
                timer ??= new System.Threading.Timer(_ => Fire(), null, 1000, 1000);
            }
        }

        // Sends each alarm whose time has come; a repeating one is set again for its next time.
        void Fire()
        {
            List<Alarm> due;
            lock (Alarms)
            {
                due = Alarms.Where(a => a.TriggerAt <= Now(a.Type)).ToList();
                foreach (var a in due)
                    if (a.Interval > 0)
                        a.TriggerAt += ((Now(a.Type) - a.TriggerAt) / a.Interval + 1) * a.Interval;
                    else
                        Alarms.Remove(a);
            }
            foreach (var a in due)
                a.Operation.Send();
        }

        static long Now(AlarmType type) => type >= AlarmType.ElapsedRealtimeWakeup ? Android.OS.SystemClock.ElapsedRealtime() : DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        public sealed class Alarm
        {
            internal Alarm()
            {
            }

            public AlarmType Type { get; internal set; }
            public long TriggerAt { get; internal set; }
            public long Interval { get; internal set; }
            public PendingIntent Operation { get; internal set; }
        }
    }
}
