// Stand-in for Plugin.Vibrate (Xam.Plugins.Vibrate): keeps each vibration's length; there is no vibrator.
using System;
using System.Collections.Concurrent;
using Plugin.Vibrate.Abstractions;

namespace Plugin.Vibrate.Abstractions
{
    public interface IVibrate
    {
        void Vibration(int milliseconds = 500);
    }
}

namespace Plugin.Vibrate
{
    public static class CrossVibrate
    {
        static readonly Lazy<IVibrate> implementation = new Lazy<IVibrate>(() => new VibrateImplementation());
        public static IVibrate Current => implementation.Value;
    }

    public class VibrateImplementation : IVibrate
    {
        public readonly ConcurrentQueue<int> Vibrations = new ConcurrentQueue<int>();

        public void Vibration(int milliseconds = 500) => Vibrations.Enqueue(Math.Max(0, milliseconds));
    }

    public partial class Resource
    {
        public partial class String
        {
            /// <summary>
            /// Left at 0, where a library's generated Xamarin.Android Resource class holds resource
            /// ids in these fields.
            /// </summary>
            public static int ApplicationName;
            public static int Hello;
        }
    }
}
