// Stand-in for the Android Support v7 libraries (AppCompat, RecyclerView, CardView bindings): AppCompatActivity, ActionBar,
// ActionBarDrawerToggle, AlertDialog, Toolbar, RecyclerView and its parts; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Host;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.App
{
    public abstract class ActionBar : Java.Lang.Object
    {
        public bool DisplayHomeAsUp { get; private set; }

        public virtual void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUp = showHomeAsUp;
        /// <summary>
        /// These four setters store nothing, unlike AppCompat's action bar, which applies each.
        /// </summary>
        public virtual void SetDisplayShowTitleEnabled(bool showTitle) { }
        public virtual void SetHomeButtonEnabled(bool enabled) { }
        public virtual void SetHomeAsUpIndicator(int resId) { }
        public virtual void SetBackgroundDrawable(Drawable d) { }

        internal sealed class ToolbarActionBar : ActionBar
        {
        }
    }

    [Register("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        public AppCompatActivity()
        {
        }

        public virtual ActionBar SupportActionBar { get; private set; } = new ActionBar.ToolbarActionBar();

        /// <summary>
        /// The toolbar is ignored; AppCompat wraps it so that action bar calls act on it.
        /// </summary>
        public virtual void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar) => SupportActionBar = new ActionBar.ToolbarActionBar();

        // Up: back to the declared parent activity, as AppCompat's NavUtils does.
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var parent = GetType().GetCustomAttribute<ActivityAttribute>()?.ParentActivity;
            if (item.ItemId != Android.Resource.Id.Home || !SupportActionBar.DisplayHomeAsUp || parent == null)
                return base.OnOptionsItemSelected(item);
            var stack = Device.Activities;
            var at = stack.ToList().FindLastIndex(a => a.GetType() == parent && !a.IsFinishing);
            if (at < 0)
                StartActivity(new Intent(this, parent));
            foreach (var a in stack.Skip(at + 1))
                a.Finish();
            return true;
        }
    }

    public class AppCompatDialog : Dialog
    {
        public AppCompatDialog(Context context) : base(context)
        {
        }
    }

    public class AlertDialog : AppCompatDialog
    {
        readonly Dictionary<int, (string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new Dictionary<int, (string, EventHandler<DialogClickEventArgs>)>();
        EventHandler<DialogClickEventArgs> itemHandler;

        AlertDialog(Context context) : base(context)
        {
        }

        public string Title { get; private set; }
        public string Message { get; private set; }
        public string[] Items { get; private set; }
        public string ButtonText(DialogButtonType which) => buttons.TryGetValue((int)which, out var b) ? b.Text : null;

        internal override void Press(int which)
        {
            EventHandler<DialogClickEventArgs> handler;
            if (which >= 0 && Items != null && which < Items.Length)
                handler = itemHandler;
            else if (buttons.TryGetValue(which, out var b))
                handler = b.Handler;
            else
                throw new InvalidOperationException("The dialog has no such button or item");
            handler?.Invoke(this, new DialogClickEventArgs(which));
            Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;

            public Builder(Context context)
            {
                dialog = new AlertDialog(context);
            }

            /// <summary>
            /// The theme is ignored here.
            /// </summary>
            public Builder(Context context, int themeResId) : this(context)
            {
            }

            public Builder SetTitle(string title) { dialog.Title = title; return this; }
            public Builder SetMessage(string message) { dialog.Message = message; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Positive, text, handler);
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Negative, text, handler);
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Neutral, text, handler);

            public Builder SetItems(int itemsId, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Items = dialog.Context.Resources.GetStringArray(itemsId);
                dialog.itemHandler = handler;
                return this;
            }

            Builder Button(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.buttons[(int)which] = (text, handler);
                return this;
            }

            /// <summary>
            /// Returns the one dialog the builder made, so repeated calls share it; AppCompat
            /// builds a new dialog on each call.
            /// </summary>
            public virtual AlertDialog Create() => dialog;

            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }
        }
    }

    public class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.IDrawerListener
    {
        readonly DrawerLayout drawer;

        public ActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
            drawer = drawerLayout;
        }

        public ActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, Android.Support.V7.Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes)
            : this(activity, drawerLayout, openDrawerContentDescRes, closeDrawerContentDescRes)
        {
            if (toolbar != null)
                toolbar.NavigationAction = Toggle;
        }

        void Toggle()
        {
            if (drawer.IsDrawerOpen(Android.Support.V4.View.GravityCompat.Start))
                drawer.CloseDrawers();
            else
                drawer.OpenDrawer(Android.Support.V4.View.GravityCompat.Start);
        }

        /// <summary>
        /// These four callbacks do nothing; AppCompat's toggle moves its icon between menu and
        /// arrow and updates its description.
        /// </summary>
        public virtual void OnDrawerClosed(global::Android.Views.View drawerView)
        {
        }

        public virtual void OnDrawerOpened(global::Android.Views.View drawerView)
        {
        }

        public virtual void OnDrawerSlide(global::Android.Views.View drawerView, float slideOffset)
        {
        }

        public virtual void OnDrawerStateChanged(int newState)
        {
        }
    }

    public class NotificationCompat : Android.Support.V4.App.NotificationCompat
    {
        public new class Builder : Android.Support.V4.App.NotificationCompat.Builder
        {
            public Builder(Context context) : base(context)
            {
            }
        }
    }
}

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/Toolbar", DoNotGenerateAcw = true)]
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        internal Action NavigationAction;
        /// <summary>
        /// Keeps no icon; AppCompat's toolbar shows it as the navigation button.
        /// </summary>
        public virtual void SetNavigationIcon(int resId) { }
    }

    [Register("android/support/v7/widget/CardView", DoNotGenerateAcw = true)]
    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context) { }
        public CardView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    [Register("android/support/v7/widget/SwitchCompat", DoNotGenerateAcw = true)]
    public class SwitchCompat : CompoundButton
    {
        public SwitchCompat(Context context) : base(context) { }
        public SwitchCompat(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false)
        {
        }

        /// <summary>
        /// Orientation and reverseLayout are ignored; rows are added in adapter order whatever they
        /// say.
        /// </summary>
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
        }
    }

    // Its rows are the adapter's ItemCount item views, created and bound on the UI thread after the current work, as on layout.
    [Register("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
    public class RecyclerView : ViewGroup
    {
        readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();
        Adapter adapter;
        LayoutManager layout;
        bool pending;

        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public virtual void SetAdapter(Adapter adapter)
        {
            if (this.adapter != null)
                this.adapter.Owner = null;
            this.adapter = adapter;
            if (adapter != null)
                adapter.Owner = this;
            Relayout();
        }

        public virtual void SetLayoutManager(LayoutManager layout)
        {
            this.layout = layout;
            Relayout();
        }

        /// <summary>
        /// Listeners are stored but never called, since nothing scrolls here.
        /// </summary>
        public virtual void AddOnScrollListener(OnScrollListener listener) => scrollListeners.Add(listener);
        public virtual void ClearOnScrollListeners() => scrollListeners.Clear();

        internal void Relayout()
        {
            if (pending)
                return;
            pending = true;
            Device.Post(() =>
            {
                pending = false;
                RemoveAllViews();
                if (adapter == null || layout == null)
                    return;
                // Every item gets a new holder on each relayout, with no recycling and no limit to
                // what fits on screen, unlike RecyclerView, which creates holders only for visible
                // rows and reuses them.
                for (var i = 0; i < adapter.ItemCount; i++)
                {
                    var holder = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(i));
                    holder.AdapterPosition = i;
                    adapter.OnBindViewHolder(holder, i);
                    AddView(holder.ItemView);
                }
            });
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal RecyclerView Owner;

            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual int GetItemViewType(int position) => 0;
            /// <summary>
            /// Each of these ignores the position and rebuilds every row; RecyclerView updates only
            /// the affected item.
            /// </summary>
            public void NotifyItemChanged(int position) => Owner?.Relayout();
            public void NotifyItemInserted(int position) => Owner?.Relayout();
            public void NotifyItemRemoved(int position) => Owner?.Relayout();
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(global::Android.Views.View itemView)
            {
                ItemView = itemView;
            }

            public global::Android.Views.View ItemView { get; }
            public int AdapterPosition { get; internal set; } = -1;
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
        }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }
        }
    }
}
