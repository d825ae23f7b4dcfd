/*
 * Holds a single tracker that sends screen views named by the caller.
 */
using Android.Content;
using Android.Gms.Analytics;

namespace MelviTix.Helpers
{
    /// <summary>
    /// The app's one analytics tracker, made from its analytics configuration.
    /// </summary>
    public class GoogleAnalyticsService
    {
        static readonly GoogleAnalyticsService Instance = new GoogleAnalyticsService();
        Tracker _tracker;

        public static GoogleAnalyticsService GetGasInstance() => Instance;

        /// <summary>
        /// Must run before TrackAppPage, because until then _tracker is null.
        /// </summary>
        public void Initialize(Context context)
        {
            _tracker = GoogleAnalytics.GetInstance(context).NewTracker(Resource.Raw.gtm_analytics);
        }

        public void TrackAppPage(string pageName)
        {
            // The screen name stays on the tracker, so each later hit is reported under it until
            // the name is changed.
            _tracker.SetScreenName(pageName);
            _tracker.Send(new HitBuilders.ScreenViewBuilder().Build());
        }
    }
}
