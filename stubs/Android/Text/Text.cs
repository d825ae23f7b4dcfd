// Stand-in for Android's android.text: InputTypes, and the namespaces the app only imports.
using System;

namespace Android.Text
{
    /// <summary>
    /// Only these members of InputTypes exist here; the values match Android's.
    /// </summary>
    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        ClassDatetime = 4,
        TextVariationEmailAddress = 32,
        TextVariationPassword = 128,
    }
}

namespace Android.Text.Format
{
    public class DateFormat : Java.Lang.Object
    {
    }
}

namespace Android.Text.Style
{
    public abstract class CharacterStyle : Java.Lang.Object
    {
    }
}

namespace Android.Provider
{
    public sealed class Settings : Java.Lang.Object
    {
    }
}

namespace Android.Telephony
{
    public class TelephonyManager : Java.Lang.Object
    {
    }
}

namespace Android.Annotation
{
    public sealed class TargetApiAttribute : Attribute
    {
    }
}
