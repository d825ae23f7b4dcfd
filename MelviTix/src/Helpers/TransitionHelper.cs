/*
 * Sets an activity's window enter, exit and return transitions. Slide enters from the given edge,
 * and Explode scatters the views outward as the activity leaves.
 */
using Android.App;
using Android.Transitions;
using Android.Views;

namespace MelviTix.Helpers
{
    /// <summary>
    /// Window transitions of an activity; they exist from Lollipop on.
    /// </summary>
    public static class TransitionHelper
    {
        public static void EnterSlideRightExitExplodeAnimations(Activity activity)
        {
            if (!SdkUtils.HasLollipop()) return;
            activity.Window.EnterTransition = new Slide(GravityFlags.Right);
            activity.Window.ExitTransition = new Explode();
        }

        public static void SlideUpSlideDownAnimation(Activity activity)
        {
            if (!SdkUtils.HasLollipop()) return;
            activity.Window.EnterTransition = new Slide(GravityFlags.Bottom);
            // The return transition plays as this activity closes, sliding it back down. The first
            // method leaves it unset, so Android there reverses the enter transition.
            activity.Window.ReturnTransition = new Slide(GravityFlags.Bottom);
        }
    }
}
