// Stand-in for Android's android.view.View focus and padding (Mono.Android binding), as the IxneniaMaterialEditText binding's Java side uses them: plain state.
using System;

namespace Android.Views
{
    public partial class View
    {
        public bool IsFocused { get; private set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        /// <summary>
        /// Always succeeds, where Android refuses views that are not focusable or not shown.
        /// </summary>
        public bool RequestFocus() => SetFocus(true);

        public virtual void ClearFocus() => SetFocus(false);

        bool SetFocus(bool focused)
        {
            if (IsFocused != focused)
            {
                IsFocused = focused;
                FocusChange?.Invoke(this, new FocusChangeEventArgs(focused));
            }
            return true;
        }

        public virtual void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public partial class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }
    }
}
