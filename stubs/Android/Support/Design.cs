// Stand-in for the Android Design support library (Xamarin.Android.Support.Design binding): layouts, NavigationView with its
// menu and header, floating action button, Snackbar.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Host;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/CoordinatorLayout", DoNotGenerateAcw = true)]
    public class CoordinatorLayout : ViewGroup
    {
        public CoordinatorLayout(Context context) : base(context) { }
        public CoordinatorLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    [Register("android/support/design/widget/AppBarLayout", DoNotGenerateAcw = true)]
    public class AppBarLayout : LinearLayout
    {
        public AppBarLayout(Context context) : base(context) { }
        public AppBarLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    [Register("android/support/design/widget/CollapsingToolbarLayout", DoNotGenerateAcw = true)]
    public class CollapsingToolbarLayout : FrameLayout
    {
        public CollapsingToolbarLayout(Context context) : base(context) { }
        public CollapsingToolbarLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public string Title { get; private set; }
        public void SetTitle(string title) => Title = title;
    }

    [Register("android/support/design/widget/TextInputLayout", DoNotGenerateAcw = true)]
    public class TextInputLayout : LinearLayout
    {
        public TextInputLayout(Context context) : base(context) { }
        public TextInputLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    [Register("android/support/design/widget/FloatingActionButton", DoNotGenerateAcw = true)]
    public class FloatingActionButton : ImageButton
    {
        public FloatingActionButton(Context context) : base(context) { }
        public FloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    // The drawer's menu comes from app:menu, its header from app:headerLayout.
    [Register("android/support/design/widget/NavigationView", DoNotGenerateAcw = true)]
    public class NavigationView : FrameLayout
    {
        readonly List<View> headers = new List<View>();
        Android.Views.Menu menu = new Android.Views.Menu();

        public NavigationView(Context context) : base(context) { }
        public NavigationView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

        public virtual IMenu Menu => menu;
        public int HeaderCount => headers.Count;
        public virtual View GetHeaderView(int index) => index < headers.Count ? headers[index] : null;

        public View InflateHeaderView(int res)
        {
            var header = LayoutInflater.From(Context).Inflate(res, this, false);
            headers.Add(header);
            AddView(header, headers.Count - 1);
            return header;
        }

        internal override void Inflated(AttributeSet attrs)
        {
            base.Inflated(attrs);
            if (attrs["menu"] != null)
                menu = LayoutInflater.InflateMenu(Resources.Instance.Ref(attrs["menu"]));
            menu.Perform = item => NavigationItemSelected?.Invoke(this, new NavigationItemSelectedEventArgs(true, item));
            if (attrs["headerLayout"] != null)
                InflateHeaderView(Resources.Instance.Ref(attrs["headerLayout"]));
        }

        public class NavigationItemSelectedEventArgs : EventArgs
        {
            public NavigationItemSelectedEventArgs(bool handled, IMenuItem menuItem)
            {
                Handled = handled;
                MenuItem = menuItem;
            }

            public bool Handled { get; set; }
            public IMenuItem MenuItem { get; }
        }
    }

    public sealed class Snackbar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;
        public const int LengthShort = -1;
        public const int LengthLong = 0;
        Action<View> action;
        View view;

        Snackbar(View view, string text, int duration)
        {
            this.view = view;
            Text = text;
            Duration = duration;
        }

        public string Text { get; }
        public int Duration { get; }
        public string ActionText { get; private set; }

        public static Snackbar Make(View view, string text, int duration)
        {
            if (view == null)
                throw new ArgumentNullException(nameof(view), "No suitable parent found from the given view. Please provide a valid view.");
            return new Snackbar(view, text, duration);
        }

        public static Snackbar Make(View view, int resId, int duration) => Make(view, view?.Context.GetString(resId), duration);

        public Snackbar SetAction(string text, Action<View> clickHandler)
        {
            ActionText = text;
            action = clickHandler;
            return this;
        }

        public void Show() => Device.Snackbar = this;

        public void Dismiss()
        {
            if (Device.Snackbar == this)
                Device.Snackbar = null;
        }

        // The user presses the action.
        internal void Press()
        {
            Dismiss();
            action?.Invoke(view);
        }
    }
}
