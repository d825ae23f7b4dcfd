// Stand-in for the Java side of the IxneniaMaterialEditText binding's validation classes (com.ixnenia.materialedittext.validation).
// Both are abstract in Java; here they are plain classes so that the stand-in JNIEnv can make one for a
// managed subclass, whose isValid/getLength the Java side reaches through the binding's connector.
using Android.Runtime;

namespace com.ixnenia.materialedittext.validation
{
    [Register("com/ixnenia/materialedittext/validation/METValidator")]
    public class METValidator
    {
        readonly string errorMessage;

        public METValidator(string errorMessage)
        {
            this.errorMessage = errorMessage;
        }

        public string getErrorMessage() => errorMessage;
    }

    [Register("com/ixnenia/materialedittext/validation/METLengthChecker")]
    public class METLengthChecker
    {
    }
}
