// Stand-in for Android's android.widget.TextView error, hint, text colours and single line (Mono.Android binding), as the IxneniaMaterialEditText binding's Java side uses them: plain state, the error reaching the binding's Java side.
using Android.Content.Res;
using Android.Runtime;

namespace Android.Widget
{
    public partial class TextView
    {
        string error;

        // As Java dispatches getError/setError: to the Java-side control behind a binding (which overrides them), else plain state.
        public string Error
        {
            get { return JavaSide == null ? error : (string)JNIEnv.CallJavaMethod(JavaSide, "getError", "()Ljava/lang/CharSequence;"); }
            set
            {
                if (JavaSide == null)
                    error = value;
                else
                    JNIEnv.CallJavaMethod(JavaSide, "setError", "(Ljava/lang/CharSequence;)V", value);
            }
        }

        object JavaSide => JNIEnv.GetJavaObject(Handle) is object java && java != this ? java : null;

        public string Hint { get; set; }
        public ColorStateList TextColors { get; private set; }
        public ColorStateList HintTextColors { get; private set; }
        public bool IsSingleLine { get; private set; }

        public void SetTextColor(ColorStateList colors) => TextColors = colors;

        public void SetHintTextColor(ColorStateList colors) => HintTextColors = colors;

        public void SetSingleLine(bool singleLine) => IsSingleLine = singleLine;
    }
}
