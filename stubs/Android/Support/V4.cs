// Stand-in for the Android Support v4 library (Xamarin.Android.Support.v4 binding): compat helpers, FragmentActivity,
// NotificationCompat, TaskStackBuilder, DrawerLayout.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Uri = Android.Net.Uri;

namespace Android.Support.V4.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        /// <summary>
        /// Ignores the context and reads the shared resources; the support library resolves the
        /// color through the given context and its theme.
        /// </summary>
        public static int GetColor(Context context, int id) => Android.Content.Res.Resources.Instance.GetColor(id);
    }
}

namespace Android.Support.V4.App
{
    public class ActivityCompat : Android.Support.V4.Content.ContextCompat
    {
        public static void StartActivity(Activity activity, Intent intent, Bundle options) => activity.StartActivity(intent, options);
    }

    public class Fragment : Java.Lang.Object
    {
    }

    [Register("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
    public class FragmentActivity : Activity
    {
        public FragmentActivity()
        {
        }

        /// <summary>
        /// Finishes at once; the support library first plays the activity's return transition on
        /// platforms that have one.
        /// </summary>
        public virtual void SupportFinishAfterTransition() => Finish();

        /// <summary>
        /// Does nothing here, where the support library has the options menu recreated.
        /// </summary>
        public virtual void SupportInvalidateOptionsMenu()
        {
        }
    }

    public class NotificationCompat : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            readonly Notification n = new Notification();

            public Builder(Context context)
            {
            }

            public virtual Notification Build() => new Notification
            {
                ContentTitle = n.ContentTitle, ContentText = n.ContentText, ContentIntent = n.ContentIntent, AutoCancel = n.AutoCancel,
                ProgressMax = n.ProgressMax, Progress = n.Progress, ProgressIndeterminate = n.ProgressIndeterminate,
            };

            public virtual Builder SetAutoCancel(bool autoCancel) { n.AutoCancel = autoCancel; return this; }
            public virtual Builder SetContentIntent(PendingIntent intent) { n.ContentIntent = intent; return this; }
            public virtual Builder SetContentText(string text) { n.ContentText = text; return this; }
            public virtual Builder SetContentTitle(string title) { n.ContentTitle = title; return this; }
            /// <summary>
            /// These five setters drop their arguments, so Build never carries an icon, lights,
            /// sound or vibration.
            /// </summary>
            public virtual Builder SetLargeIcon(Bitmap icon) => this;
            public virtual Builder SetLights(int argb, int onMs, int offMs) => this;
            public virtual Builder SetSmallIcon(int icon) => this;
            public virtual Builder SetSound(Uri sound) => this;
            public virtual Builder SetVibrate(long[] pattern) => this;

            public virtual Builder SetProgress(int max, int progress, bool indeterminate)
            {
                n.ProgressMax = max;
                n.Progress = progress;
                n.ProgressIndeterminate = indeterminate;
                return this;
            }
        }
    }

    public sealed class TaskStackBuilder : Java.Lang.Object
    {
        readonly List<Intent> intents = new List<Intent>();

        TaskStackBuilder()
        {
        }

        public static TaskStackBuilder Create(Context context) => new TaskStackBuilder();

        // The activity's parents (ActivityAttribute.ParentActivity), the outermost first.
        public TaskStackBuilder AddParentStack(Java.Lang.Class sourceActivityClass)
        {
            var at = intents.Count;
            for (var t = sourceActivityClass.ManagedType?.GetCustomAttribute<ActivityAttribute>()?.ParentActivity; t != null; t = t.GetCustomAttribute<ActivityAttribute>()?.ParentActivity)
                intents.Insert(at, new Intent(null, t));
            return this;
        }

        public TaskStackBuilder AddNextIntent(Intent nextIntent)
        {
            intents.Add(nextIntent);
            return this;
        }

        public PendingIntent GetPendingIntent(int requestCode, int flags)
        {
            // With no intents this indexing throws ArgumentOutOfRangeException, where the support
            // library throws IllegalStateException.
            intents[0].AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            return PendingIntent.Get('a', requestCode, intents.ToArray(), (PendingIntentFlags)flags);
        }
    }
}

namespace Android.Support.V4.View
{
    public sealed class GravityCompat : Java.Lang.Object
    {
        public const int Start = 8388611;
    }
}

namespace Android.Support.V4.Graphics.Drawable
{
    public sealed class DrawableCompat : Java.Lang.Object
    {
    }
}

namespace Android.Support.V4.Widget
{
    [Register("android/support/v4/widget/DrawerLayout", DoNotGenerateAcw = true)]
    public class DrawerLayout : ViewGroup
    {
        IDrawerListener listener;

        public DrawerLayout(Context context) : base(context) { }
        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool Open { get; private set; }

        /// <summary>
        /// The last child counts as the drawer, where the support library picks it by its
        /// layout_gravity.
        /// </summary>
        global::Android.Views.View Drawer => Enumerable.Range(0, ChildCount).Select(GetChildAt).LastOrDefault();

        public virtual void SetDrawerListener(IDrawerListener listener) => this.listener = listener;

        public virtual bool IsDrawerOpen(int drawerGravity) => Open;

        public virtual void OpenDrawer(int gravity)
        {
            if (Open)
                return;
            Open = true;
            listener?.OnDrawerOpened(Drawer);
        }

        public virtual void CloseDrawers()
        {
            if (!Open)
                return;
            Open = false;
            listener?.OnDrawerClosed(Drawer);
        }

        public interface IDrawerListener : IJavaObject
        {
            void OnDrawerClosed(global::Android.Views.View drawerView);
            void OnDrawerOpened(global::Android.Views.View drawerView);
            void OnDrawerSlide(global::Android.Views.View drawerView, float slideOffset);
            void OnDrawerStateChanged(int newState);
        }
    }

    [Register("android/support/v4/widget/NestedScrollView", DoNotGenerateAcw = true)]
    public class NestedScrollView : FrameLayout
    {
        public NestedScrollView(Context context) : base(context) { }
        public NestedScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
