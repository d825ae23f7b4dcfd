/*
 * Sets the start date, end date and notify days of the rental item named by the "rentalitemid"
 * extra; without that extra the screen closes at once. The date buttons open HijriCalendarDialog
 * in Hijri and Arabic or Gregorian and English mode, chosen by MyApplication.HijriCalendar, and
 * the single onDateSet callback reads _startorenddate to know which field to fill. Picking a start
 * date resets the end date to the next day. Saving checks that the end is at least one day after
 * the start and that notify days is an integer, then writes locally, opens MainActivity and pushes
 * the rental item and its contact over SignalR.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Content.Res;
using MelviTix.Helpers;
using MelviTix.Models;
using MelviTix.DAL;
using MelviTix.SignalR;
using Ixnenia.MaterialEditText;
using Android.Util;
using HijriDatePicker.Library;

namespace MelviTix.Activities
{
	/// <summary>
	/// Up navigation returns to MainActivity.
	/// </summary>
	[Activity(Label = "Add Rental Item", ParentActivity = typeof(MainActivity))]
	[MetaData("android.support.PARENT_ACTIVITY", Value = "com.melvitix.MainActivity")]
	public class AddRentalItemDatesActivity : AppCompatActivity, HijriCalendarView.OnDateSetListener
	{
		private Android.Support.Design.Widget.CoordinatorLayout _mainContent;
		private Android.Support.V7.Widget.Toolbar _toolbar;
		private TextView _title;
		MaterialEditText _startedit;
		MaterialEditText _endedit;
		ImageButton _startbtn;
		ImageButton _endbtn;
		Button _savebtn;
		DatePickerDialog _startdatePickerDialog;
		DatePickerDialog _enddatePickerDialog;
		/// <summary>
		/// Default to today and tomorrow, so saving without picking any date still passes the
		/// end-after-start check.
		/// </summary>
		DateTime _startdate;
		DateTime _enddate;
		RentalItem _rentalitemobj;
		MaterialEditText _notifyedit;
		/// <summary>
		/// True when the start button opened the picker, false for the end button; onDateSet reads
		/// it to route the chosen date.
		/// </summary>
		bool _startorenddate;


		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.AddRentalItemDatesPage);
			FindViewsById();

			if (null != _toolbar)
			{
				SetSupportActionBar(_toolbar);
				SupportActionBar.SetDisplayHomeAsUpEnabled(true);
				SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_action_back);
				_title = _toolbar.FindViewById<TextView>(Resource.Id.title);
				_title.Text = GetString(Resource.String.rentaldates);

				if (SdkUtils.HasLollipop())
					_toolbar.Elevation = 0;
			}
			_startdate = DateTime.Today;
			// InputTypes.Null gives the field no keyboard input, so its text comes only from the
			// pickers.
			_startedit.InputType = Android.Text.InputTypes.Null;
			// Android's DatePickerDialog takes a zero-based month, hence Month - 1: March, month
			// 3, is passed as 2.
			_startdatePickerDialog = new DatePickerDialog(this, HandleStartDateSet, _startdate.Year, _startdate.Month - 1, _startdate.Day);
			_enddate = DateTime.Today.AddDays (1);
			_endedit.InputType = Android.Text.InputTypes.Null;
			_enddatePickerDialog = new DatePickerDialog(this, HandleEndDateSet, _enddate.Year, _enddate.Month - 1, _enddate.Day);

			if (this.Intent.GetStringExtra ("rentalitemid") != null) {
				var rentalitemid = this.Intent.GetStringExtra ("rentalitemid");
				_rentalitemobj = RentalItemRepository.GetRentalItem (rentalitemid);
				// Stored dates replace the defaults; when one is missing its field stays blank
				// while the default value is still used on save.
				if (_rentalitemobj.StartDate.HasValue) {
					_startdate = _rentalitemobj.StartDate.Value;
					_startedit.Text = _startdate.ToString ("dd/MM/yyyy",CultureInfo.InvariantCulture);
				}
				if (_rentalitemobj.EndDate.HasValue) {
					_enddate = _rentalitemobj.EndDate.Value;
					_endedit.Text = _enddate.ToString ("dd/MM/yyyy",CultureInfo.InvariantCulture);
				}
				// NotifyDays is shown as text and parsed back to an int in SaveBtnClick.
				_notifyedit.Text = _rentalitemobj.NotifyDays.ToString ();
			} else
				Finish ();
		}


		private void FindViewsById()
		{
			_mainContent = FindViewById<CoordinatorLayout>(Resource.Id.main_content);
			_toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar_actionbar); 
			_startedit = FindViewById<MaterialEditText>(Resource.Id.startedit);
			_endedit = FindViewById<MaterialEditText>(Resource.Id.endedit);
			_startbtn = FindViewById<ImageButton>(Resource.Id.startbtn);
			_endbtn = FindViewById<ImageButton> (Resource.Id.endbtn);
			_savebtn = FindViewById<Button>(Resource.Id.savebtn);
			_notifyedit = FindViewById<MaterialEditText>(Resource.Id.notify);
		}

		void ShowStartDatePickerDialog(object sender, EventArgs e)
		{
			_startorenddate = true;
			if (MyApplication.HijriCalendar) {
				// The Hijri and Gregorian dialogs differ only in language and mode. The selectable
				// years are limited to the ranges given here; the Gregorian one runs five years past
				// this year, so present and coming dates can be picked.
				new HijriCalendarDialog.Builder(this) 
					.setOnDateSetListener(this) 
					.setMinMaxHijriYear(1430, 1450)
					.setMinMaxGregorianYear(2013, DateTime.Today.Year + 5)
					.setUILanguage(HijriCalendarDialog.Language.Arabic) 
					.setMode(HijriCalendarDialog.Mode.Hijri) 
					.show();
			}	else
				new HijriCalendarDialog.Builder(this) 
				.setOnDateSetListener(this) 
				.setMinMaxHijriYear(1430, 1450)
				.setMinMaxGregorianYear(2013, DateTime.Today.Year + 5)
				.setUILanguage(HijriCalendarDialog.Language.English) 
				.setMode(HijriCalendarDialog.Mode.Gregorian) 
				.show();
		}

		void ShowEndDatePickerDialog(object sender, EventArgs e)
		{
			// Routes the next onDateSet call to the end date.
			_startorenddate = false;
			if (MyApplication.HijriCalendar) {
				new HijriCalendarDialog.Builder(this) 
					.setOnDateSetListener(this) 
					.setMinMaxHijriYear(1430, 1450) 
					.setMinMaxGregorianYear(2013, DateTime.Today.Year + 5) 
					.setUILanguage(HijriCalendarDialog.Language.Arabic) 
					.setMode(HijriCalendarDialog.Mode.Hijri) 
					.show();
			}	else
				new HijriCalendarDialog.Builder(this) 
				.setOnDateSetListener(this) 
				.setMinMaxHijriYear(1430, 1450) 
				.setMinMaxGregorianYear(2013, DateTime.Today.Year + 5) 
				.setUILanguage(HijriCalendarDialog.Language.English) 
				.setMode(HijriCalendarDialog.Mode.Gregorian) 
				.show();
		}

		void HandleStartDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			_startdate = e.Date;
			_startedit.Text = _startdate.ToString ("dd/MM/yyyy",CultureInfo.InvariantCulture);
			// Choosing a start resets the end to the following day, e.g. start 05/06/2024 gives
			// end 06/06/2024, so the save check holds until the end is changed.
			_enddate = e.Date.AddDays (1);
			_endedit.Text = _enddate.ToString ("dd/MM/yyyy",CultureInfo.InvariantCulture);
		}

		void HandleEndDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			_enddate = e.Date;
			_endedit.Text = _enddate.ToString ("dd/MM/yyyy",CultureInfo.InvariantCulture);
		}
		async void SaveBtnClick(object sender, EventArgs e) {
			// The end must fall at least one day after the start: start 10/03 with end 10/03 is
			// refused, end 11/03 is accepted.
			if (_enddate < _startdate.AddDays(1)) {
				Toast.MakeText (this, GetString (Resource.String.incorrectdates), ToastLength.Long).Show ();
				return;
			}
			// The notify days must be a whole number; an empty field or other text is refused the
			// same way.
			int notifyDays;
			if (!int.TryParse (_notifyedit.Text, out notifyDays)) {
				Toast.MakeText (this, GetString (Resource.String.incorrectnotifydays), ToastLength.Long).Show ();
				return;
			}

			_rentalitemobj.StartDate = _startdate;
			_rentalitemobj.EndDate = _enddate;
			_rentalitemobj.NotifyDays = notifyDays;
			_rentalitemobj.Deleted = false;
			_rentalitemobj.LastUpdated = DateTime.UtcNow;

			// The item's Arabic flag follows the app's language, true only for "ar".
			if (MyApplication.DefaultLanguage == "ar") _rentalitemobj.Arabic = true;
			else _rentalitemobj.Arabic = false;

			RentalItemRepository.SaveRentalItem (_rentalitemobj);
			var newActivity = new Intent (this,typeof(MainActivity));

			if (SdkUtils.HasLollipop()) {
				var options = ActivityOptions.MakeSceneTransitionAnimation(this);
				this.StartActivity(newActivity, options.ToBundle());
			} else
				this.StartActivity(newActivity);
			// After the local save and navigation, the rental item is pushed first, then its
			// contact is looked up by ContactId and pushed if found.
			await SignalRHelper.AddRentalItem (_rentalitemobj).ConfigureAwait (false);
			var contact = ContactRepository.GetContact (_rentalitemobj.ContactId);
			if (contact != null)
				 await SignalRHelper.AddContact (contact).ConfigureAwait (false);

		}

	
		protected override void OnResume()
		{
			base.OnResume();
			// Attached here and detached in OnPause in matching pairs, so handlers never stack
			// across resumes.
			_startbtn.Click += ShowStartDatePickerDialog;
			_endbtn.Click += ShowEndDatePickerDialog;
			_savebtn.Click += SaveBtnClick;
		}

		protected override void OnPause()
		{
			base.OnPause();
			_startbtn.Click -= ShowStartDatePickerDialog;
			_endbtn.Click -= ShowEndDatePickerDialog;
			_savebtn.Click -= SaveBtnClick;
		}


		/// <summary>
		/// Callback from HijriCalendarView.OnDateSetListener; year, month and day go straight into
		/// the DateTime constructor, which treats month as 1 to 12 and throws on an impossible
		/// date.
		/// </summary>
		public void onDateSet(int year, int month, int day)
		{
			if (_startorenddate) {
				_startdate = new DateTime (year, month, day);
				_startedit.Text = _startdate.ToString("dd/MM/yyyy",CultureInfo.InvariantCulture);
				// Same start-date rule as HandleStartDateSet: the end moves to the day after the
				// new start.
				_enddate = _startdate.AddDays (1);
				_endedit.Text = _enddate.ToString("dd/MM/yyyy",CultureInfo.InvariantCulture);
			} else {
				_enddate = new DateTime (year, month, day);
				_endedit.Text = _enddate.ToString("dd/MM/yyyy",CultureInfo.InvariantCulture);
			}

		}
	}
}
