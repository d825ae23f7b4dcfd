// Stand-in for Android's android.widget TextView, EditText and the auto-complete text views (Mono.Android binding): hold text; draw nothing.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public partial class TextView : Android.Views.View
    {
        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual string Text { get; set; } = "";

        public virtual InputTypes InputType { get; set; } = InputTypes.ClassText;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        /// <summary>
        /// The colour is ignored in this stub; Android applies it to the text.
        /// </summary>
        public virtual void SetTextColor(Color color)
        {
        }

        /// <summary>
        /// Android follows an unhandled action with a default one, such as moving focus on Next;
        /// this stub only raises the event.
        /// </summary>
        public virtual void OnEditorAction(ImeAction actionCode)
            => EditorAction?.Invoke(this, new EditorActionEventArgs(false, actionCode, null));

        internal override void Inflated(AttributeSet attrs)
        {
            base.Inflated(attrs);
            if (attrs["text"] != null)
                Text = Resources.Instance.Text(attrs["text"]);
        }

        public class EditorActionEventArgs : EventArgs
        {
            /// <summary>
            /// The key event is dropped; the binding's args expose it.
            /// </summary>
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
            }

            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
        }
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void SetSelection(int index)
        {
            // Only the range is checked here; the cursor position is not kept.
            if (index < 0 || index > Text.Length)
                throw new Java.Lang.RuntimeException($"setSelection({index}) out of range");
        }
    }

    [Register("android/widget/AutoCompleteTextView", DoNotGenerateAcw = true)]
    public class AutoCompleteTextView : EditText
    {
        public AutoCompleteTextView(Context context) : base(context)
        {
        }

        protected AutoCompleteTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/widget/MultiAutoCompleteTextView", DoNotGenerateAcw = true)]
    public class MultiAutoCompleteTextView : AutoCompleteTextView
    {
        public MultiAutoCompleteTextView(Context context) : base(context)
        {
        }

        protected MultiAutoCompleteTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/AppCompatEditText", DoNotGenerateAcw = true)]
    public class AppCompatEditText : Android.Widget.EditText
    {
        public AppCompatEditText(Context context) : base(context)
        {
        }

        public AppCompatEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected AppCompatEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/support/v7/widget/AppCompatMultiAutoCompleteTextView", DoNotGenerateAcw = true)]
    public class AppCompatMultiAutoCompleteTextView : Android.Widget.MultiAutoCompleteTextView
    {
        public AppCompatMultiAutoCompleteTextView(Context context) : base(context)
        {
        }

        protected AppCompatMultiAutoCompleteTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
