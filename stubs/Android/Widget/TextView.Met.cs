// Stand-in for Android's android.widget.TextView error, hint, text colours and single line (Mono.Android binding), as the 002 binding's Java side uses them: plain state.
using Android.Content.Res;

namespace Android.Widget
{
    public partial class TextView
    {
        public string Error { get; set; }
        public string Hint { get; set; }
        public ColorStateList TextColors { get; private set; }
        public ColorStateList HintTextColors { get; private set; }
        public bool IsSingleLine { get; private set; }

        public void SetTextColor(ColorStateList colors) => TextColors = colors;

        public void SetHintTextColor(ColorStateList colors) => HintTextColors = colors;

        public void SetSingleLine(bool singleLine) => IsSingleLine = singleLine;
    }
}
