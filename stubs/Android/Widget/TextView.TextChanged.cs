// Stand-in for Android's TextView.TextChanged event (Mono.Android binding): an EditText raises it when its text changes.
using System;
using System.Collections.Generic;

namespace Android.Widget
{
    public partial class TextView
    {
        public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;

        private protected void RaiseTextChanged(string before) => TextChanged?.Invoke(this, new Android.Text.TextChangedEventArgs(Text, 0, before.Length, Text.Length));
    }

    public partial class EditText
    {
        public override string Text
        {
            get => base.Text;
            set
            {
                var before = base.Text ?? "";
                base.Text = value ?? "";
                if (before != base.Text)
                    RaiseTextChanged(before);
            }
        }
    }
}

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The before and after counts are dropped, unlike the binding's args, which expose them.
        /// </summary>
        public TextChangedEventArgs(IEnumerable<char> text, int start, int before, int after)
        {
            Text = text;
            Start = start;
        }

        public IEnumerable<char> Text { get; }
        public int Start { get; }
    }
}
