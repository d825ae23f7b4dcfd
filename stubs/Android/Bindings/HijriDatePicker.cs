// Stand-in for HijriDatePicker.Library (a C# port with Java-style names): the builder writes global settings, show() opens
// a calendar dialog in the chosen mode; the user's date (1-based month, in the dialog's calendar) goes to onDateSet.
using System;
using Android.App;
using Android.Content;

namespace HijriDatePicker.Library
{
    public class HijriCalendarView
    {
        public interface OnDateSetListener
        {
            void onDateSet(int year, int month, int day);
        }
    }

    public class HijriCalendarDialog : Dialog
    {
        static HijriCalendarView.OnDateSetListener listener;
        static int minHijri = 1300, maxHijri = 1500, minGregorian = 1900, maxGregorian = 2100;

        HijriCalendarDialog(Context context) : base(context)
        {
        }

        public enum Language
        {
            Arabic,
            English,
        }

        public enum Mode
        {
            Hijri,
            Gregorian,
        }

        public static Language UILanguage { get; private set; } = Language.Arabic;
        public static Mode CalendarMode { get; private set; } = Mode.Hijri;

        internal override void SetDate(int year, int month, int day)
        {
            var (min, max) = CalendarMode == Mode.Hijri ? (minHijri, maxHijri) : (minGregorian, maxGregorian);
            var calendar = CalendarMode == Mode.Hijri ? (System.Globalization.Calendar)new System.Globalization.UmAlQuraCalendar() : new System.Globalization.GregorianCalendar();
            if (year < min || year > max || month < 1 || month > 12 || day < 1 || day > calendar.GetDaysInMonth(year, month))
                throw new InvalidOperationException($"The calendar offers no {year}/{month}/{day} (years {min}-{max})");
            Dismiss();
            listener?.onDateSet(year, month, day);
        }

        public class Builder
        {
            readonly Context context;

            public Builder(Context context)
            {
                this.context = context;
            }

            public Builder setOnDateSetListener(HijriCalendarView.OnDateSetListener onDateSetListener) { listener = onDateSetListener; return this; }
            public Builder setMinMaxHijriYear(int minHijriYear, int maxHijriYear) { (minHijri, maxHijri) = (minHijriYear, maxHijriYear); return this; }
            public Builder setMinMaxGregorianYear(int minGregorianYear, int maxGregorianYear) { (minGregorian, maxGregorian) = (minGregorianYear, maxGregorianYear); return this; }
            public Builder setUILanguage(Language language) { UILanguage = language; return this; }
            public Builder setMode(Mode mode) { CalendarMode = mode; return this; }

            public void show() => new HijriCalendarDialog(context).Show();
        }
    }
}
