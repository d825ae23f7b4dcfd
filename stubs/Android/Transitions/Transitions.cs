// Stand-in for Android's android.transition Slide and Explode and the activity's Window that holds them: nothing is animated.
using Android.Views;

namespace Android.Transitions
{
    public abstract class Transition : Java.Lang.Object
    {
    }

    public class Slide : Transition
    {
        public Slide(GravityFlags slideEdge)
        {
            SlideEdge = slideEdge;
        }

        public GravityFlags SlideEdge { get; }
    }

    public class Explode : Transition
    {
    }
}

namespace Android.Views
{
    [System.Flags]
    public enum GravityFlags
    {
        Top = 48,
        Bottom = 80,
        Left = 3,
        Right = 5,
        Start = 8388611,
        End = 8388613,
    }

    public abstract class Window : Java.Lang.Object
    {
        public virtual Transitions.Transition EnterTransition { get; set; }
        public virtual Transitions.Transition ExitTransition { get; set; }
        public virtual Transitions.Transition ReturnTransition { get; set; }

        internal sealed class PhoneWindow : Window
        {
        }
    }
}
