// Stand-in for the Java side of the IxneniaMaterialEditText binding (com.ixnenia.materialedittext): the two text-field controls,
// sharing one implementation. They keep TextView's error, which they override; their managed peer, the EditText
// stand-in, holds the text, hint, focus, colours and paddings; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using com.ixnenia.materialedittext.validation;

namespace com.ixnenia.materialedittext
{
    [Register("com/ixnenia/materialedittext/MaterialEditText")]
    public class MaterialEditText : MaterialTextField
    {
        /// <summary>
        /// Each constructor ignores its arguments, so met_ attributes given in layout XML leave
        /// every setting at its default; the library reads them from the attribute set.
        /// </summary>
        public MaterialEditText(Context context) { }
        public MaterialEditText(Context context, IAttributeSet attrs) { }
        public MaterialEditText(Context context, IAttributeSet attrs, int style) { }
    }

    [Register("com/ixnenia/materialedittext/MaterialMultiAutoCompleteTextView")]
    public class MaterialMultiAutoCompleteTextView : MaterialTextField
    {
        public MaterialMultiAutoCompleteTextView(Context context) { }
        public MaterialMultiAutoCompleteTextView(Context context, IAttributeSet attrs) { }
        public MaterialMultiAutoCompleteTextView(Context context, IAttributeSet attrs, int style) { }
    }

    public abstract class MaterialTextField
    {
        public const int FLOATING_LABEL_NONE = 0, FLOATING_LABEL_NORMAL = 1, FLOATING_LABEL_HIGHLIGHT = 2;
        const int IconOuterWidth = 48;

        readonly List<METValidator> validators = new List<METValidator>();
        METLengthChecker lengthChecker;
        Typeface accentTypeface;
        object iconLeft, iconRight;
        string floatingLabelText, helperText, error;
        int floatingLabel, floatingLabelTextSize = 12, floatingLabelPadding = 8, bottomTextSize = 12, minBottomTextLines, minCharacters, maxCharacters;
        int innerPaddingLeft, innerPaddingTop, innerPaddingRight, innerPaddingBottom;
        int baseColor = unchecked((int)0xFF000000), errorColor = unchecked((int)0xFFE7492E);
        int? primaryColor, floatingLabelTextColor, helperTextColor, underlineColor;
        bool floatingLabelAlwaysShown, floatingLabelAnimating, helperTextAlwaysShown, hideUnderline, showClearButton, autoValidate, validateOnFocusLost;
        float floatingLabelFraction, focusFraction, currentBottomLines;

        protected MaterialTextField()
        {
            Peer.TextChanged += (sender, e) =>
            {
                Refresh();
                if (autoValidate)
                    JNIEnv.CallJavaMethod(this, "validate", "()Z");
            };
            Peer.FocusChange += (sender, e) =>
            {
                Refresh();
                if (!e.HasFocus && validateOnFocusLost)
                    JNIEnv.CallJavaMethod(this, "validate", "()Z");
            };
            Refresh();
        }

        TextView Peer => (TextView)JNIEnv.GetPeerObject(JNIEnv.NewObject(this));

        string Text => Peer.Text ?? "";

        int PrimaryColor => primaryColor ?? baseColor;

        // The label shows in the normal and highlight modes once there is text, or always when so set;
        // the bottom text is the error, else the helper text while focused or always shown.
        void Refresh()
        {
            var peer = Peer;
            // The label and focus fractions jump straight to 0 or 1 here; the library animates
            // them between the two values.
            floatingLabelFraction = floatingLabel != FLOATING_LABEL_NONE && (floatingLabelAlwaysShown || Text.Length > 0) ? 1 : 0;
            focusFraction = peer.IsFocused ? 1 : 0;
            var bottomText = !string.IsNullOrEmpty(error) ? error : helperTextAlwaysShown || peer.IsFocused ? helperText : null;
            currentBottomLines = Math.Max(minBottomTextLines, string.IsNullOrEmpty(bottomText) ? 0 : bottomText.Split('\n').Length);
            peer.SetPadding(innerPaddingLeft + (iconLeft == null ? 0 : IconOuterWidth),
                innerPaddingTop + (floatingLabel == FLOATING_LABEL_NONE ? 0 : floatingLabelTextSize + floatingLabelPadding),
                innerPaddingRight + (iconRight == null ? 0 : IconOuterWidth) + (showClearButton ? IconOuterWidth : 0),
                innerPaddingBottom + (int)(currentBottomLines * bottomTextSize));
        }

        void SetIcons(object left, object right)
        {
            iconLeft = left;
            iconRight = right;
            Refresh();
        }

        bool Check(METValidator validator, string text) => (bool)JNIEnv.CallJavaMethod(validator, "isValid", "(Ljava/lang/CharSequence;Z)Z", text, text.Length == 0);

        // TextView's error, overridden to take its lines at the bottom.
        public string getError() => error;

        public void setError(string error)
        {
            this.error = error;
            Refresh();
        }

        public Typeface getAccentTypeface() => accentTypeface;
        public void setAccentTypeface(Typeface accentTypeface) => this.accentTypeface = accentTypeface;
        public bool isAutoValidate() => autoValidate;
        public void setAutoValidate(bool autoValidate) => this.autoValidate = autoValidate;
        public int getBottomTextSize() => bottomTextSize;
        public void setBottomTextSize(int size) { bottomTextSize = size; Refresh(); }
        public float getCurrentBottomLines() => currentBottomLines;
        public void setCurrentBottomLines(float currentBottomLines) => this.currentBottomLines = currentBottomLines;
        public int getErrorColor() => errorColor;
        public void setErrorColor(int color) => errorColor = color;
        public bool isFloatingLabelAlwaysShown() => floatingLabelAlwaysShown;
        public void setFloatingLabelAlwaysShown(bool floatingLabelAlwaysShown) { this.floatingLabelAlwaysShown = floatingLabelAlwaysShown; Refresh(); }
        public bool isFloatingLabelAnimating() => floatingLabelAnimating;
        public void setFloatingLabelAnimating(bool animating) => floatingLabelAnimating = animating;
        public float getFloatingLabelFraction() => floatingLabelFraction;
        public void setFloatingLabelFraction(float floatingLabelFraction) => this.floatingLabelFraction = floatingLabelFraction;
        public int getFloatingLabelPadding() => floatingLabelPadding;
        public void setFloatingLabelPadding(int padding) { floatingLabelPadding = padding; Refresh(); }
        public string getFloatingLabelText() => floatingLabelText ?? Peer.Hint;
        public void setFloatingLabelText(string floatingLabelText) => this.floatingLabelText = floatingLabelText;
        // In highlight mode the focused field's label takes the primary colour.
        public int getFloatingLabelTextColor() => floatingLabel == FLOATING_LABEL_HIGHLIGHT && Peer.IsFocused ? PrimaryColor : floatingLabelTextColor ?? baseColor;
        public void setFloatingLabelTextColor(int color) => floatingLabelTextColor = color;
        public int getFloatingLabelTextSize() => floatingLabelTextSize;
        public void setFloatingLabelTextSize(int size) { floatingLabelTextSize = size; Refresh(); }
        public float getFocusFraction() => focusFraction;
        public void setFocusFraction(float focusFraction) => this.focusFraction = focusFraction;
        public bool hasValidators() => validators.Count > 0;
        public string getHelperText() => helperText;
        public void setHelperText(string helperText) { this.helperText = helperText; Refresh(); }
        public bool isHelperTextAlwaysShown() => helperTextAlwaysShown;
        public void setHelperTextAlwaysShown(bool helperTextAlwaysShown) { this.helperTextAlwaysShown = helperTextAlwaysShown; Refresh(); }
        public int getHelperTextColor() => helperTextColor ?? baseColor;
        public void setHelperTextColor(int color) => helperTextColor = color;
        public bool isHideUnderline() => hideUnderline;
        public void setHideUnderline(bool hideUnderline) => this.hideUnderline = hideUnderline;
        public int getInnerPaddingBottom() => innerPaddingBottom;
        public int getInnerPaddingLeft() => innerPaddingLeft;
        public int getInnerPaddingRight() => innerPaddingRight;
        public int getInnerPaddingTop() => innerPaddingTop;

        public bool isCharactersCountValid()
        {
            var count = lengthChecker == null ? Text.Length : (int)JNIEnv.CallJavaMethod(lengthChecker, "getLength", "(Ljava/lang/CharSequence;)I", Text);
            return count >= minCharacters && (maxCharacters <= 0 || count <= maxCharacters);
        }

        public int getMaxCharacters() => maxCharacters;
        public void setMaxCharacters(int max) => maxCharacters = max;
        public int getMinBottomTextLines() => minBottomTextLines;
        public void setMinBottomTextLines(int lines) { minBottomTextLines = lines; Refresh(); }
        public int getMinCharacters() => minCharacters;
        public void setMinCharacters(int min) => minCharacters = min;
        public bool isShowClearButton() => showClearButton;
        public void setShowClearButton(bool show) { showClearButton = show; Refresh(); }
        // The focused field's underline takes the primary colour.
        public int getUnderlineColor() => Peer.IsFocused ? PrimaryColor : underlineColor ?? baseColor;
        public void setUnderlineColor(int color) => underlineColor = color;
        public bool isValidateOnFocusLost() => validateOnFocusLost;
        public void setValidateOnFocusLost(bool validate) => validateOnFocusLost = validate;
        public List<METValidator> getValidators() => validators;
        public MaterialTextField addValidator(METValidator validator) { validators.Add(validator); return this; }
        public void clearValidators() => validators.Clear();
        public void setBaseColor(int color) => baseColor = color;
        public void setFloatingLabel(int mode) { floatingLabel = mode; Refresh(); }
        public void setIconLeft(Bitmap bitmap) => SetIcons(bitmap, iconRight);
        public void setIconLeft(Drawable drawable) => SetIcons(drawable, iconRight);
        public void setIconLeft(int res) => SetIcons(res == 0 ? null : res, iconRight);
        public void setIconRight(Bitmap bitmap) => SetIcons(iconLeft, bitmap);
        public void setIconRight(Drawable drawable) => SetIcons(iconLeft, drawable);
        public void setIconRight(int res) => SetIcons(iconLeft, res == 0 ? null : res);
        public void setLengthChecker(METLengthChecker lengthChecker) => this.lengthChecker = lengthChecker;
        public void setMetHintTextColor(ColorStateList colors) => Peer.SetHintTextColor(colors);
        public void setMetHintTextColor(int color) => Peer.SetHintTextColor(ColorStateList.ValueOf(color));
        public void setMetTextColor(ColorStateList colors) => Peer.SetTextColor(colors);
        public void setMetTextColor(int color) => Peer.SetTextColor(ColorStateList.ValueOf(color));

        public void setPaddings(int left, int top, int right, int bottom)
        {
            innerPaddingLeft = left;
            innerPaddingTop = top;
            innerPaddingRight = right;
            innerPaddingBottom = bottom;
            Refresh();
        }

        public void setPrimaryColor(int color) => primaryColor = color;
        public void setSingleLineEllipsis() => setSingleLineEllipsis(true);
        public void setSingleLineEllipsis(bool enabled) => Peer.SetSingleLine(enabled);

        // Runs every validator; the first failing one's message becomes the error, and a passing run clears it.
        public bool validate()
        {
            string text = Text, error = null;
            var valid = true;
            // Every validator's isValid is still called after one fails, and only the first
            // failure's message is kept. The library stops at the first failing validator.
            foreach (var validator in validators.ToArray())
                if (!Check(validator, text) && valid)
                {
                    valid = false;
                    error = (string)JNIEnv.CallJavaMethod(validator, "getErrorMessage", "()Ljava/lang/String;");
                }
            // With no validators, this still clears any error set earlier. The library returns
            // true early and leaves the error as it is.
            setError(error);
            return valid;
        }

        public bool validateWith(METValidator validator)
        {
            var valid = Check(validator, Text);
            setError(valid ? null : (string)JNIEnv.CallJavaMethod(validator, "getErrorMessage", "()Ljava/lang/String;"));
            return valid;
        }
    }
}
