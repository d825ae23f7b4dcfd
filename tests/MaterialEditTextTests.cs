/*
 * Checks the MaterialEditText binding's behaviour on both controls. Each theory runs once for each
 * type in Controls, and builds its field through Make as a dynamic value, so one test body covers
 * both types. The small nested subclasses give the controls custom validation rules and a custom
 * length rule. CountingEditText shows whether a call made from the Java side lands in a managed
 * override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Ixnenia.MaterialEditText;
using Ixnenia.MaterialEditText.Validations;
using Java.Lang;
using Xunit;

namespace MelviTix.Tests
{
    // What the IxneniaMaterialEditText binding does, on both controls, run on the Java side through the stand-in JNIEnv.
    public class MaterialEditTextTests
    {
        /// <summary>
        /// Opaque ARGB colours. The unchecked casts are needed because 0xFF… literals are above
        /// int.MaxValue.
        /// </summary>
        const int Red = unchecked((int)0xFFFF0000), Blue = unchecked((int)0xFF0000FF), Grey = unchecked((int)0xFF888888);

        /// <summary>
        /// A Context with nothing overridden, used only to construct the controls.
        /// </summary>
        class PlainContext : Context { }

        class Dot : Drawable { }

        /// <summary>
        /// Fails as soon as any character is a digit, so "Room 101" fails and "Anna" passes; its
        /// message is what Error then shows.
        /// </summary>
        class NoDigits : METValidator
        {
            public NoDigits() : base("No digits") { }
            public override bool IsValid(ICharSequence text, bool isEmpty) => !text.ToString().Any(char.IsDigit);
        }

        /// <summary>
        /// Ignores the text and goes only by isEmpty. Its message has one line break, which the
        /// bottom-text test relies on to get two lines.
        /// </summary>
        class Required : METValidator
        {
            public Required() : base("Required\nfield") { }
            public override bool IsValid(ICharSequence text, bool isEmpty) => !isEmpty;
        }

        /// <summary>
        /// Counts space-separated words and drops empty entries. "Anna Karenina" counts as 2,
        /// inside min 2 and max 10, though it is 13 characters.
        /// </summary>
        class Words : METLengthChecker
        {
            public override int GetLength(ICharSequence text) => text.ToString().Split(' ', StringSplitOptions.RemoveEmptyEntries).Length;
        }

        /// <summary>
        /// Counts calls to Validate so a test can tell whether focus loss reaches this override.
        /// </summary>
        class CountingEditText : MaterialEditText
        {
            public int Validations;
            public CountingEditText(Context context) : base(context) { }
            public override bool Validate() { Validations++; return base.Validate(); }
        }

        /// <summary>
        /// One row per control type, so each theory runs twice.
        /// </summary>
        public static IEnumerable<object[]> Controls => new[] { new object[] { typeof(MaterialEditText) }, new object[] { typeof(MaterialMultiAutoCompleteTextView) } };

        /// <summary>
        /// dynamic lets the same member names bind on either control at run time; the second
        /// constructor argument is null.
        /// </summary>
        static dynamic Make(Type control) => Activator.CreateInstance(control, new PlainContext(), null);

        [Theory, MemberData(nameof(Controls))]
        public void FloatingLabelShowsOnlyInItsModesAndStates(Type control)
        {
            var field = Make(control);
            field.FloatingLabelText = "Name";
            field.Text = "Anna";
            // Even with text, the fraction stays 0 until a floating label mode is set.
            Assert.Equal(0f, field.FloatingLabelFraction);
            field.SetFloatingLabel(MaterialEditText.FloatingLabelNormal);
            field.FloatingLabelTextSize = 14;
            field.FloatingLabelPadding = 6;
            // PaddingTop of 20 is the label text size 14 plus the label padding 6.
            Assert.Equal((1f, 20, "Name"), (field.FloatingLabelFraction, field.PaddingTop, field.FloatingLabelText));
            field.Text = "";
            Assert.Equal(0f, field.FloatingLabelFraction);
            field.FloatingLabelAlwaysShown = true;
            Assert.Equal(1f, field.FloatingLabelFraction);

            field.FloatingLabelTextColor = Blue;
            field.SetPrimaryColor(Red);
            // In highlight mode the label takes the primary colour while focused and goes back to
            // its own colour afterwards.
            field.SetFloatingLabel(MaterialEditText.FloatingLabelHighlight);
            field.RequestFocus();
            Assert.Equal(Red, field.FloatingLabelTextColor);
            field.ClearFocus();
            Assert.Equal(Blue, field.FloatingLabelTextColor);
        }

        [Theory, MemberData(nameof(Controls))]
        public void HelperTextShowsWhileFocusedOrAlwaysShown(Type control)
        {
            var field = Make(control);
            field.SetHelperText("As on\nyour ID");
            Assert.Equal(("As on\nyour ID", 0f), (field.HelperText, field.CurrentBottomLines));
            field.RequestFocus();
            // Two bottom lines because the helper text has one line break; before focus it took
            // none.
            Assert.Equal(2f, field.CurrentBottomLines);
            field.ClearFocus();
            field.HelperTextAlwaysShown = true;
            Assert.Equal(2f, field.CurrentBottomLines);
        }

        [Theory, MemberData(nameof(Controls))]
        public void CharacterCounterKeepsWithinMinAndMax(Type control)
        {
            var field = Make(control);
            field.MinCharacters = 2;
            field.MaxCharacters = 10;
            field.Text = "Anna";
            Assert.True(field.IsCharactersCountValid);
            field.Text = "";
            // Empty text is 0 characters, under the minimum of 2; next, 13 characters is over the
            // maximum of 10.
            Assert.False(field.IsCharactersCountValid);
            field.Text = "Anna Karenina";
            Assert.False(field.IsCharactersCountValid);
            field.SetLengthChecker(new Words());
            Assert.True(field.IsCharactersCountValid);
        }

        [Theory, MemberData(nameof(Controls))]
        public void ValidationSetsAndClearsTheError(Type control)
        {
            var field = Make(control);
            var noDigits = new NoDigits();
            // AddValidator returns the field itself, so calls chain, and Validators keeps the
            // order they were added in.
            Assert.Same(field, field.AddValidator(noDigits).AddValidator(new Required()));
            Assert.True(field.HasValidators);
            Assert.Same(noDigits, field.Validators[0]);

            field.Text = "Room 101";
            Assert.False(field.Validate());
            Assert.Equal("No digits", field.Error);
            field.Text = "Anna";
            Assert.True(field.Validate());
            Assert.Null(field.Error);
            field.Text = "";
            // ValidateWith checks one validator only, not the list: empty text fails Required,
            // then passes NoDigits, which clears the error.
            Assert.False(field.ValidateWith(new Required()));
            Assert.Equal("Required\nfield", field.Error);
            Assert.True(field.ValidateWith(noDigits));
            Assert.Null(field.Error);

            field.ClearValidators();
            Assert.False(field.HasValidators);
            // With no validators, Validate returns true.
            Assert.True(field.Validate());
        }

        [Theory, MemberData(nameof(Controls))]
        public void ValidatesAsTypedOrOnFocusLost(Type control)
        {
            var field = Make(control);
            field.AddValidator(new NoDigits());
            field.AutoValidate = true;
            field.Text = "R2";
            Assert.Equal("No digits", field.Error);
            field.AutoValidate = false;
            field.ValidateOnFocusLost = true;
            // Without AutoValidate, changing the text leaves the old error in place; only focus
            // going in and out validates it again.
            field.Text = "R";
            Assert.Equal("No digits", field.Error);
            field.RequestFocus();
            field.ClearFocus();
            Assert.Null(field.Error);
        }

        [Theory, MemberData(nameof(Controls))]
        public void BottomTextTakesTheLinesItNeeds(Type control)
        {
            var field = Make(control);
            field.BottomTextSize = 10;
            field.MinBottomTextLines = 1;
            // PaddingBottom is the bottom lines times the bottom text size: 1×10, then 2×10 for a
            // two-line error, then 3×10.
            Assert.Equal((1f, 10), (field.CurrentBottomLines, field.PaddingBottom));
            field.ValidateWith(new Required());
            Assert.Equal((2f, 20), (field.CurrentBottomLines, field.PaddingBottom));
            field.Error = "Set\nby the\ncaller";
            Assert.Equal(("Set\nby the\ncaller", 3f, 30), (field.Error, field.CurrentBottomLines, field.PaddingBottom));
        }

        [Theory, MemberData(nameof(Controls))]
        public void LooksAreKeptAndShown(Type control)
        {
            var field = Make(control);
            var serif = Typeface.Create("serif", TypefaceStyle.Normal);
            field.SetBaseColor(Grey);
            // The base colour sets both the underline colour and the helper text colour.
            Assert.Equal((Grey, Grey), (field.UnderlineColor, field.HelperTextColor));
            field.UnderlineColor = Blue;
            field.SetPrimaryColor(Red);
            field.ErrorColor = Red;
            field.HideUnderline = true;
            field.AccentTypeface = serif;
            Assert.Equal((Blue, Red, true), (field.UnderlineColor, field.ErrorColor, field.HideUnderline));
            Assert.Same(serif, field.AccentTypeface);
            field.RequestFocus();
            // While focused, the underline shows the primary colour instead of the Blue that was
            // set.
            Assert.Equal(Red, field.UnderlineColor);

            field.SetPaddings(1, 2, 3, 4);
            field.SetIconLeft(new Dot());
            field.SetIconRight(7);
            field.ShowClearButton = true;
            Assert.Equal((1, 2, 3, 4), (field.InnerPaddingLeft, field.InnerPaddingTop, field.InnerPaddingRight, field.InnerPaddingBottom));
            // The left side adds 48 to its inner padding of 1 for the left icon; the right side
            // adds 96 to 3 for the right icon and the clear button.
            Assert.Equal((49, 2, 99, 4), (field.PaddingLeft, field.PaddingTop, field.PaddingRight, field.PaddingBottom));

            field.SetMetTextColor(Blue);
            field.SetMetHintTextColor(ColorStateList.ValueOf(Grey));
            field.SetSingleLineEllipsis();
            Assert.Equal((Blue, Grey, true), (field.TextColors.DefaultColor, field.HintTextColors.DefaultColor, field.IsSingleLine));
        }

        [Fact]
        public void JavaSideReachesAManagedOverride()
        {
            var field = new CountingEditText(new PlainContext());
            field.AddValidator(new NoDigits());
            field.ValidateOnFocusLost = true;
            field.Text = "R2";
            field.RequestFocus();
            field.ClearFocus();
            // Focus loss reached the managed Validate exactly once, and the base call set the
            // error.
            Assert.Equal((1, "No digits"), (field.Validations, field.Error));
        }
    }
}
