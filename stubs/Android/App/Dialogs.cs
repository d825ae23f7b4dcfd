// Stand-in for Android's android.app Dialog and DatePickerDialog: kept by the host while shown; the user answers them through it.
using System;
using Android.Content;
using Android.Host;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        IDialogInterfaceOnCancelListener cancelListener;

        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
        public bool IsShowing { get; private set; }

        public virtual void Show()
        {
            IsShowing = true;
            Device.Show(this);
        }

        public virtual void Dismiss()
        {
            IsShowing = false;
            Device.Dismiss(this);
        }

        public virtual void Cancel()
        {
            Dismiss();
            cancelListener?.OnCancel(this);
        }

        public void SetOnCancelListener(IDialogInterfaceOnCancelListener listener) => cancelListener = listener;

        // The user presses a button (DialogButtonType) or picks a list item (its position).
        internal virtual void Press(int which) => throw new InvalidOperationException("This dialog has no buttons");

        // The user picks a date (month 1-12) and confirms it.
        internal virtual void SetDate(int year, int month, int day) => throw new InvalidOperationException("This dialog picks no date");
    }

    public class DatePickerDialog : Dialog
    {
        readonly EventHandler<DateSetEventArgs> callBack;

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            this.callBack = callBack;
            Date = new DateTime(year, monthOfYear + 1, dayOfMonth);
        }

        public DateTime Date { get; private set; }

        public void UpdateDate(int year, int monthOfYear, int dayOfMonth) => Date = new DateTime(year, monthOfYear + 1, dayOfMonth);

        internal override void SetDate(int year, int month, int day)
        {
            UpdateDate(year, month - 1, day);
            Dismiss();
            callBack?.Invoke(this, new DateSetEventArgs(Date.Year, Date.Month - 1, Date.Day));
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(int year, int monthOfYear, int dayOfMonth)
            {
                Year = year;
                MonthOfYear = monthOfYear;
                DayOfMonth = dayOfMonth;
            }

            public int Year { get; }
            public int MonthOfYear { get; }
            public int DayOfMonth { get; }
            public DateTime Date => new DateTime(Year, MonthOfYear + 1, DayOfMonth);
        }
    }
}
