// Stand-in for Android's android.view.View (Mono.Android binding): holds the view's state and runs its listeners; draws nothing.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public partial class View : Java.Lang.Object
    {
        public const int NoId = -1;
        IOnClickListener clickListener;
        IOnLongClickListener longClickListener;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Context Context { get; protected set; }
        public virtual int Id { get; set; } = NoId;
        public virtual ViewStates Visibility { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public virtual bool Clickable { get; set; }
        public virtual float Elevation { get; set; }
        public virtual float TranslationX { get; set; }
        public virtual bool DrawingCacheEnabled { get; set; }
        public IViewParent Parent { get; internal set; }
        public Animation Animation { get; private set; }
        /// <summary>
        /// A view with no parent counts as shown, where Android's View.isShown returns false until
        /// the view is attached.
        /// </summary>
        public bool IsShown => Visibility == ViewStates.Visible && (Parent == null || Parent is View p && p.IsShown);

        public event EventHandler Click;

        public virtual void SetOnClickListener(IOnClickListener l) => clickListener = l;
        public virtual void SetOnLongClickListener(IOnLongClickListener l) => longClickListener = l;

        public virtual bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            clickListener?.OnClick(this);
            return Click != null || clickListener != null;
        }

        public virtual bool PerformLongClick() => longClickListener != null && longClickListener.OnLongClick(this);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        public View FindViewById(int id) => id == NoId ? null : FindViewTraversal(id);
        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public virtual ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);
        /// <summary>
        /// Only records the animation; nothing runs.
        /// </summary>
        public virtual void StartAnimation(Animation animation) => Animation = animation;
        public virtual Drawable Background { get; set; }

        public virtual void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public virtual void BuildDrawingCache()
        {
        }

        /// <summary>
        /// Returns a blank screen-sized bitmap whenever the cache is enabled, not a picture of the
        /// view.
        /// </summary>
        public virtual Bitmap GetDrawingCache(bool autoScale)
            => DrawingCacheEnabled ? Bitmap.CreateBitmap(Context.Resources.DisplayMetrics.WidthPixels, Context.Resources.DisplayMetrics.HeightPixels, Bitmap.Config.Argb8888) : null;

        // Sets what the layout's attributes say; subclasses add their own.
        internal virtual void Inflated(AttributeSet attrs)
        {
            var v = attrs["visibility"];
            if (v != null)
                Visibility = v == "gone" ? ViewStates.Gone : v == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            Enabled = attrs["enabled"] != "false";
            if (attrs["clickable"] != null)
                Clickable = attrs["clickable"] == "true";
        }

        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public interface IOnLongClickListener : IJavaObject
        {
            bool OnLongClick(View v);
        }

        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }
    }
}
