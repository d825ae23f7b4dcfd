// Stand-in for Android's android.view: ViewGroup, menus, key and motion events, the property animator and the view enums.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    [Flags]
    public enum SoftInput
    {
        AdjustResize = 16,
        AdjustPan = 32,
    }

    public enum Keycode
    {
        Back = 4,
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
    }

    public interface IViewParent : IJavaObject
    {
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();

        protected ViewGroup(Context context) : base(context)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int ChildCount => children.Count;
        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
        public virtual void AddView(View child) => AddView(child, -1);

        public virtual void AddView(View child, int index)
        {
            // Android throws IllegalStateException with this message; this stub throws its base
            // type, Java.Lang.RuntimeException.
            if (child.Parent != null)
                throw new Java.Lang.RuntimeException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            children.Insert(index < 0 ? children.Count : index, child);
            child.Parent = this;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var c in children)
                c.Parent = null;
            children.Clear();
        }

        internal override View FindViewTraversal(int id)
            => Id == id ? this : children.Select(c => c.FindViewTraversal(id)).FirstOrDefault(v => v != null);

        public class LayoutParams : Java.Lang.Object
        {
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }
            public int Height { get; set; }
        }
    }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper()
        {
        }

        protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public interface IMenu : IJavaObject
    {
        int Size();
        IMenuItem GetItem(int index);
        IMenuItem FindItem(int id);
        bool PerformIdentifierAction(int id, int flags);
    }

    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        bool IsChecked { get; }
        IMenuItem SetChecked(bool @checked);
    }

    // A menu read from Resources/menu; performing an item hands it to the owner.
    sealed class Menu : Java.Lang.Object, IMenu
    {
        internal readonly List<IMenuItem> Items = new List<IMenuItem>();
        internal Action<IMenuItem> Perform;

        public int Size() => Items.Count;
        public IMenuItem GetItem(int index) => Items[index];
        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);

        public bool PerformIdentifierAction(int id, int flags)
        {
            var item = FindItem(id);
            if (item == null || Perform == null)
                return false;
            Perform(item);
            return true;
        }
    }

    sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        public MenuItem(int id)
        {
            ItemId = id;
        }

        public int ItemId { get; }
        public bool IsChecked { get; private set; }

        public IMenuItem SetChecked(bool @checked)
        {
            IsChecked = @checked;
            return this;
        }
    }

    public class KeyEvent : Java.Lang.Object
    {
        /// <summary>
        /// Both arguments are dropped in this stub; Android's KeyEvent keeps the action and key
        /// code and reports them back.
        /// </summary>
        public KeyEvent(KeyEventActions action, Keycode code)
        {
        }
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
        internal MotionEvent(MotionEventActions action)
        {
            Action = action;
        }

        public MotionEventActions Action { get; }
    }

    public class ViewPropertyAnimator : Java.Lang.Object
    {
        readonly View view;

        internal ViewPropertyAnimator(View view)
        {
            this.view = view;
        }

        /// <summary>
        /// The value is set at once in this stub, while Android animates the view toward it when
        /// the animation runs.
        /// </summary>
        public ViewPropertyAnimator TranslationX(float value)
        {
            view.TranslationX = value;
            return this;
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        None = 1,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
    }
}

namespace Android.Views.Animations
{
    public interface IInterpolator : IJavaObject
    {
    }

    public class DecelerateInterpolator : Java.Lang.Object, IInterpolator
    {
    }

    public abstract class Animation : Java.Lang.Object
    {
        public IInterpolator Interpolator { get; set; }
        public bool FillAfter { get; set; }
        public long Duration { get; set; }
        public long StartOffset { get; set; }
    }

    public class AlphaAnimation : Animation
    {
        /// <summary>
        /// The alpha range is ignored here; Android's AlphaAnimation fades between the two values.
        /// </summary>
        public AlphaAnimation(float fromAlpha, float toAlpha)
        {
        }
    }

    public class AnimationUtils : Java.Lang.Object
    {
        /// <summary>
        /// The context is ignored and the result only carries the resource name, while Android
        /// parses the animation resource into the animation it declares.
        /// </summary>
        public static Animation LoadAnimation(Context context, int id) => new LoadedAnimation(Content.Res.Resources.Instance.Name(id));

        sealed class LoadedAnimation : Animation
        {
            public LoadedAnimation(string name)
            {
                Name = name;
            }

            public string Name { get; }
        }
    }
}
