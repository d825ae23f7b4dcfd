// Stand-in for Android's android.app Activity and ActivityOptions (Mono.Android binding): the host runs its lifecycle on the UI thread.
using System;
using Android.Content;
using Android.Host;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : ContextThemeWrapper
    {
        internal readonly FrameLayout Content;
        internal bool Started, Resumed, BackTracking;

        public Activity()
        {
            Content = new FrameLayout(this) { Id = Android.Resource.Id.Content };
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Content = new FrameLayout(this) { Id = Android.Resource.Id.Content };
        }

        public virtual Intent Intent { get; set; }
        public virtual Application Application => Device.App;
        public virtual Window Window { get; } = new Window.PhoneWindow();
        public string LocalClassName => GetType().FullName;
        public bool IsFinishing { get; internal set; }
        public bool IsDestroyed { get; internal set; }

        public virtual void SetContentView(int layoutResID)
        {
            Content.RemoveAllViews();
            LayoutInflater.From(this).Inflate(layoutResID, Content, true);
        }

        public virtual void SetContentView(View view)
        {
            Content.RemoveAllViews();
            Content.AddView(view);
        }

        public T FindViewById<T>(int id) where T : View => Content.FindViewById<T>(id);
        public View FindViewById(int id) => Content.FindViewById(id);

        protected virtual void OnCreate(Bundle savedInstanceState) => Device.Dispatch(c => c.OnActivityCreated(this, savedInstanceState));
        protected virtual void OnStart() => Device.Dispatch(c => c.OnActivityStarted(this));
        protected virtual void OnRestart() { }
        protected virtual void OnResume() => Device.Dispatch(c => c.OnActivityResumed(this));
        protected virtual void OnPause() => Device.Dispatch(c => c.OnActivityPaused(this));
        protected virtual void OnStop() => Device.Dispatch(c => c.OnActivityStopped(this));
        protected virtual void OnDestroy() => Device.Dispatch(c => c.OnActivityDestroyed(this));
        protected virtual void OnSaveInstanceState(Bundle outState) => Device.Dispatch(c => c.OnActivitySaveInstanceState(this, outState));
        /// <summary>
        /// Empty in this stub; Android's version restores the saved view hierarchy state from the
        /// bundle.
        /// </summary>
        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

        internal void Perform(Lifecycle step, Bundle state = null)
        {
            switch (step)
            {
                case Lifecycle.Create: OnCreate(state); break;
                case Lifecycle.Start: OnStart(); Started = true; break;
                case Lifecycle.Restart: OnRestart(); break;
                case Lifecycle.Resume: OnResume(); Resumed = true; break;
                case Lifecycle.Pause: OnPause(); Resumed = false; break;
                case Lifecycle.Save: OnSaveInstanceState(state); break;
                case Lifecycle.Stop: OnStop(); Started = false; break;
                case Lifecycle.Destroy: OnDestroy(); IsDestroyed = true; break;
            }
        }

        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);
        internal void PerformResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        public virtual void OnBackPressed() => Finish();

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode != Keycode.Back)
                return false;
            BackTracking = true;
            return true;
        }

        public virtual void Finish() => Device.Finish(this);

        public virtual void StartActivityForResult(Intent intent, int requestCode) => Device.StartActivity(this, intent, requestCode);

        public void RunOnUiThread(Action action)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
                action();
            else
                Device.Post(action);
        }
    }

    internal enum Lifecycle
    {
        Create, Start, Restart, Resume, Pause, Save, Stop, Destroy,
    }

    public class ActivityOptions : Java.Lang.Object
    {
        // Added in Lollipop (API 21): an older device has no such method.
        public static ActivityOptions MakeSceneTransitionAnimation(Activity activity, params Pair[] sharedElements)
            => Device.SdkInt >= BuildVersionCodes.Lollipop ? new ActivityOptions() : throw new Java.Lang.NoSuchMethodError("makeSceneTransitionAnimation");

        /// <summary>
        /// Always an empty Bundle in this stub; Android's carries the transition options set up by
        /// MakeSceneTransitionAnimation.
        /// </summary>
        public virtual Bundle ToBundle() => new Bundle();
    }
}
