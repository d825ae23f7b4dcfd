// Example: a MaterialEditText on the Android stand-in with a floating label, at most 10 characters and a
// validator written in C#; each argument is typed in turn (two texts by default), and the control reports.
using System;
using System.Linq;
using Android.Content;
using Ixnenia.MaterialEditText;
using Ixnenia.MaterialEditText.Validations;

class ExampleContext : Context
{
}

class NoDigitsValidator : METValidator
{
    public NoDigitsValidator() : base("Digits are not allowed")
    {
    }

    public override bool IsValid(Java.Lang.ICharSequence text, bool isEmpty) => !text.ToString().Any(char.IsDigit);
}

static class Program
{
    static void Main(string[] args)
    {
        var edit = new MaterialEditText(new ExampleContext());
        edit.SetFloatingLabel(MaterialEditText.FloatingLabelNormal);
        edit.FloatingLabelText = "Name";
        edit.MaxCharacters = 10;
        edit.AddValidator(new NoDigitsValidator());
        foreach (var text in args.Length > 0 ? args : new[] { "Anna", "Room 101, 2nd floor" })
        {
            edit.Text = text;
            var valid = edit.Validate();
            Console.WriteLine($"typed \"{edit.Text}\"");
            Console.WriteLine($"  label: \"{edit.FloatingLabelText}\" {(edit.FloatingLabelFraction == 1 ? "shown" : "hidden")}");
            Console.WriteLine($"  counter: {edit.Text.Length}/{edit.MaxCharacters} {(edit.IsCharactersCountValid ? "valid" : "not valid")}");
            Console.WriteLine($"  validation: {(valid ? "passed" : "failed")}, error: {edit.Error ?? "none"}");
        }
    }
}
