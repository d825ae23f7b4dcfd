// Stand-in for the Android-only view bindings the app uses: CircleImageView, TextDrawable (+ColorGenerator), WaitingDots,
// Clans.Fab's floating action menu and button, and the MaterialLoadingProgressBar; they hold state and draw nothing.
using System;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace blocke.circleimageview
{
    [Register("de/hdodenhof/circleimageview/CircleImageView", DoNotGenerateAcw = true)]
    public class CircleImageView : ImageView
    {
        public CircleImageView(Context context) : base(context) { }
        public CircleImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace blocke.waitingdots
{
    [Register("pl/tajchert/waitingdots/DotsTextView", DoNotGenerateAcw = true)]
    public class DotsTextView : TextView
    {
        public DotsTextView(Context context) : base(context) { }
        public DotsTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace blocke.TextDrawable
{
    // A round or rectangular shape of one colour with a short text on it.
    public class TextDrawable : Drawable
    {
        TextDrawable(Builder b, string text, int color)
        {
            Text = text;
            Color = color;
            Width = b.width;
            Height = b.height;
            IsRound = b.round;
        }

        public string Text { get; }
        public int Color { get; }
        public int Width { get; }
        public int Height { get; }
        public bool IsRound { get; }

        public static IShapeBuilder builder() => new Builder();

        public interface IBuilder : IJavaObject
        {
            TextDrawable Build(string text, int color);
        }

        public interface IConfigBuilder : IJavaObject
        {
            IConfigBuilder Width(int width);
            IConfigBuilder Height(int height);
            IShapeBuilder EndConfig();
        }

        public interface IShapeBuilder : IJavaObject
        {
            IConfigBuilder BeginConfig();
            IBuilder Round();
        }

        sealed class Builder : Java.Lang.Object, IBuilder, IConfigBuilder, IShapeBuilder
        {
            internal int width = -1, height = -1;
            internal bool round;

            public IConfigBuilder BeginConfig() => this;
            public IShapeBuilder EndConfig() => this;
            public IConfigBuilder Width(int width) { this.width = width; return this; }
            public IConfigBuilder Height(int height) { this.height = height; return this; }
            public IBuilder Round() { round = true; return this; }
            public TextDrawable Build(string text, int color) => new TextDrawable(this, text, color);
        }
    }
}

namespace blocke.TextDrawable.util
{
    public class ColorGenerator : Java.Lang.Object
    {
        readonly int[] colors;

        ColorGenerator(params uint[] colors)
        {
            this.colors = colors.Select(c => unchecked((int)c)).ToArray();
        }

        public static ColorGenerator Material { get; } = new ColorGenerator(0xffe57373, 0xfff06292, 0xffba68c8, 0xff9575cd, 0xff7986cb, 0xff64b5f6,
            0xff4fc3f7, 0xff4dd0e1, 0xff4db6ac, 0xff81c784, 0xffaed581, 0xffff8a65, 0xffd4e157, 0xffffd54f, 0xffffb74d, 0xffa1887f, 0xff90a4ae);

        // The key's Java hashCode picks the colour, so a name always gets the same one.
        public int GetColor(Java.Lang.Object key)
        {
            var h = 0;
            foreach (var c in key.ToString())
                h = unchecked(31 * h + c);
            return colors[Math.Abs(h) % colors.Length];
        }
    }
}

namespace Clans.Fab
{
    [Register("com/github/clans/fab/FloatingActionButton", DoNotGenerateAcw = true)]
    public class FloatingActionButton : ImageButton
    {
        public FloatingActionButton(Context context) : base(context) { }
        public FloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    // Its item buttons show only while the menu is open; its own menu button opens and closes it, unless a listener replaces that.
    [Register("com/github/clans/fab/FloatingActionMenu", DoNotGenerateAcw = true)]
    public class FloatingActionMenu : ViewGroup
    {
        readonly FloatingActionButton menuButton;
        View.IOnClickListener menuButtonListener;

        public FloatingActionMenu(Context context) : this(context, null) { }

        public FloatingActionMenu(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            menuButton = new FloatingActionButton(context);
            menuButton.Click += (s, e) =>
            {
                if (menuButtonListener != null)
                    menuButtonListener.OnClick(menuButton);
                else
                    Toggle(true);
            };
            base.AddView(menuButton, -1);
        }

        public bool IsOpened { get; private set; }
        public bool IsMenuHidden => Visibility != ViewStates.Visible;
        public bool ClosedOnTouchOutside { get; private set; }
        public Animation MenuButtonShowAnimation { get; private set; }
        public Animation MenuButtonHideAnimation { get; private set; }

        public override void AddView(View child, int index)
        {
            child.Visibility = IsOpened ? ViewStates.Visible : ViewStates.Invisible;
            base.AddView(child, index < 0 ? ChildCount - 1 : index);
        }

        public override bool PerformClick() => menuButton.PerformClick();

        public void SetMenuButtonShowAnimation(Animation showAnimation) => MenuButtonShowAnimation = showAnimation;
        public void SetMenuButtonHideAnimation(Animation hideAnimation) => MenuButtonHideAnimation = hideAnimation;
        public void SetOnMenuButtonClickListener(View.IOnClickListener clickListener) => menuButtonListener = clickListener;
        public void SetClosedOnTouchOutside(bool close) => ClosedOnTouchOutside = close;

        public void Toggle(bool animate)
        {
            if (IsOpened)
                Close(animate);
            else
                Open(animate);
        }

        public void Open(bool animate) => SetOpened(true);
        public void Close(bool animate) => SetOpened(false);

        void SetOpened(bool opened)
        {
            IsOpened = opened;
            for (var i = 0; i < ChildCount; i++)
                if (GetChildAt(i) != menuButton)
                    GetChildAt(i).Visibility = opened ? ViewStates.Visible : ViewStates.Invisible;
        }

        public void HideMenu(bool animate) => Visibility = ViewStates.Invisible;
        public void ShowMenu(bool animate) => Visibility = ViewStates.Visible;
    }
}

namespace Lsjwzh.Widget.MaterialLoadingProgressBar
{
    [Register("com/lsjwzh/widget/materialloadingprogressbar/CircleProgressBar", DoNotGenerateAcw = true)]
    public class CircleProgressBar : ImageView
    {
        public CircleProgressBar(Context context) : base(context) { }
        public CircleProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int Progress { get; set; }
        public int Max { get; set; } = 100;
    }
}
