/*
 * Shows one stored rental item and its contact read-only, and offers edit and delete. OnCreate
 * loads the item named by the "rentalitemid" extra, then its contact, fills the text views, and
 * closes the notification whose id arrives as "rentalitemint"; with no item id the activity
 * finishes at once. Editing reopens AddRentalItemActivity with the same id. Deleting is a soft
 * delete: records get Deleted true and a new LastUpdated, are saved locally, a "DataUpdate" event
 * is raised and MainActivity is started, and only then are the changed records sent to the server
 * through SignalRHelper.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Widget;
using MelviTix.DAL;
using MelviTix.Helpers;
using MelviTix.Models;
using MelviTix.Notifications;
using MelviTix.SignalR;
using Microsoft.AspNet.SignalR.Client;
using System.Globalization;
using Toolbar = Android.Support.V7.Widget.Toolbar;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using NotificationCompat = Android.Support.V7.App.NotificationCompat;

namespace MelviTix.Activities
{
    [Activity(Label = "Rental Item Detail", ParentActivity = typeof(MainActivity))]
    [MetaData("android.support.PARENT_ACTIVITY", Value = "com.melvitix.MainActivity")]
    public class RentalItemDetailActivity : AppCompatActivity
    {
        private Toolbar _toolbar;

        private TextView _title;
        private TextView _rentaltype;
        private TextView _area;
        private TextView _fullname;
        private TextView _mobile;
        private TextView _gender;
        private TextView _startdate;
        private TextView _enddate;
        private TextView _notifydays;

        private Button _editbtn;
        private Button _deletebtn;

        /// <summary>
        /// Kept so CancelClicked can cancel the dialog that DeleteBtnClick created.
        /// </summary>
        private AlertDialog _deleteconfirmDialog;

        private RentalItem _rentalitemobj;
        /// <summary>
        /// Null when the item has no stored contact; this decides which delete options the dialog
        /// offers.
        /// </summary>
        private Contact _contactobj;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_rentalitemdetail);

            FindViewsById();

            if (_toolbar != null)
            {
                SetSupportActionBar(_toolbar);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_back_arrow_toolbar);

                _title = _toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
                _title.Text = GetString(Resource.String.rentalitemdetail);

                if (SdkUtils.HasLollipop())
                {
                    _toolbar.Elevation = 0.0f;
                }
            }

            if (Intent.GetStringExtra("rentalitemid") != null)
            {
                string rentalitemid = Intent.GetStringExtra("rentalitemid");

                _rentalitemobj = RentalItemRepository.GetRentalItem(rentalitemid);
                _contactobj = ContactRepository.GetContact(_rentalitemobj.ContactId);

                _rentaltype.Text = _rentalitemobj.RentalType;
                _area.Text = _rentalitemobj.City;

                // Without a contact the three contact fields keep their layout text.
                if (_contactobj != null)
                {
                    _fullname.Text = _contactobj.FullName;
                    _mobile.Text = _contactobj.Mobile;
                    _gender.Text = _contactobj.Gender;
                }

                if (_rentalitemobj.StartDate != null)
                {
                    DateTime startDate = (DateTime)_rentalitemobj.StartDate;
                    // Invariant culture fixes the separator to '/', giving a two-digit day,
                    // two-digit month and four-digit year in that order on any device locale.
                    _startdate.Text = startDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                }

                if (_rentalitemobj.EndDate != null)
                {
                    DateTime endDate = (DateTime)_rentalitemobj.EndDate;
                    _enddate.Text = endDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                }

                // Zero notify days is treated as unset, so the field keeps its layout text rather
                // than showing "0".
                if (_rentalitemobj.NotifyDays != 0)
                {
                    _notifydays.Text = _rentalitemobj.NotifyDays.ToString();
                }

                // When the extra is missing, the id defaults to 0 and notification 0 is passed to
                // CloseMessageNotification.
                int id = Intent.GetIntExtra("rentalitemint", 0);
                RentalItemNotificationHandler.CloseMessageNotification(new NotificationCompat.Builder(this), id);
            }
            else
            {
                // Without an item id there is nothing to show, so the activity closes.
                Finish();
            }
        }

        private void FindViewsById()
        {
            var coordinatorlayout = FindViewById<CoordinatorLayout>(Resource.Id.myCoordinatorLayout);
            _toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);

            _rentaltype = FindViewById<TextView>(Resource.Id.rentalitemdetail_detail_rentaltype);
            _area = FindViewById<TextView>(Resource.Id.rentalitemdetail_detail_location);
            _fullname = FindViewById<TextView>(Resource.Id.rentalitemdetail_detail_fullname);
            _mobile = FindViewById<TextView>(Resource.Id.rentalitemdetail_detail_mobile);
            _gender = FindViewById<TextView>(Resource.Id.rentalitemdetail_detail_gender);
            _startdate = FindViewById<TextView>(Resource.Id.rentalitemdetail_detail_startdate);
            _enddate = FindViewById<TextView>(Resource.Id.rentalitemdetail_detail_enddate);
            _notifydays = FindViewById<TextView>(Resource.Id.rentalitemdetail_detail_notifydays);

            _editbtn = FindViewById<Button>(Resource.Id.rentalitemdetail_editbtn);
            _deletebtn = FindViewById<Button>(Resource.Id.rentalitemdetail_deletebtn);
        }

        private void EditBtnClick(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(AddRentalItemActivity));
            intent.PutExtra("rentalitemid", _rentalitemobj.RentalItemId);

            if (SdkUtils.HasLollipop())
            {
                var options = ActivityOptions.MakeSceneTransitionAnimation(this);
                StartActivity(intent, options.ToBundle());
            }
            else
            {
                StartActivity(intent);
            }
        }

        private void DeleteBtnClick(object sender, EventArgs e)
        {
            var builder = new AlertDialog.Builder(this, Resource.Style.MyAlertDialog);

            // With a contact the dialog has three choices: positive deletes item and contact,
            // neutral cancels, negative deletes only the item; without a contact only cancel and
            // item-only delete are offered.
            if (_contactobj != null)
            {
                builder.SetTitle(Resources.GetString(Resource.String.deleterentalitemtitle))
                       .SetMessage(Resources.GetString(Resource.String.deleterentalitemmessagecontact))
                       .SetPositiveButton(Resources.GetString(Resource.String.deleterentalitempositivebutton), DeleteAllClicked)
                       .SetNeutralButton(Resources.GetString(Resource.String.cancel), CancelClicked)
                       .SetNegativeButton(Resources.GetString(Resource.String.deleterentalitemnegativebutton), DeleteRentalItemClicked);
            }
            else
            {
                builder.SetTitle(Resources.GetString(Resource.String.deleterentalitemtitle))
                       .SetMessage(Resources.GetString(Resource.String.deleterentalitemmessagecontact))
                       .SetNeutralButton(Resources.GetString(Resource.String.cancel), CancelClicked)
                       .SetNegativeButton(Resources.GetString(Resource.String.deleterentalitemnegativebutton), DeleteRentalItemClicked);
            }

            _deleteconfirmDialog = builder.Create();
            _deleteconfirmDialog.Show();
        }

        private void CancelClicked(object sender, DialogClickEventArgs e)
        {
            if (_deleteconfirmDialog != null)
                _deleteconfirmDialog.Cancel();
        }

        /// <summary>
        /// Local saves come first so the stored data and the "DataUpdate" event reflect the
        /// deletion before MainActivity is shown; the server calls run afterwards, so navigation
        /// never waits on the network.
        /// </summary>
        private async void DeleteAllClicked(object sender, DialogClickEventArgs e)
        {
            // delete local
            if (_contactobj != null)
            {
                // Contact and item are kept as records flagged Deleted with a fresh UTC
                // LastUpdated, rather than being removed.
                _contactobj.Deleted = true;
                _contactobj.LastUpdated = DateTime.UtcNow;
                ContactRepository.SaveContact(_contactobj);
            }

            if (_rentalitemobj != null)
            {
                _rentalitemobj.Deleted = true;
                _rentalitemobj.LastUpdated = DateTime.UtcNow;
                RentalItemRepository.SaveRentalItem(_rentalitemobj);

                EventHelper.TriggerDataUpdate("DataUpdate");
            }

            var intent = new Intent(this, typeof(MainActivity));

            if (SdkUtils.HasLollipop())
            {
                var options = ActivityOptions.MakeSceneTransitionAnimation(this);
                StartActivity(intent, options.ToBundle());
            }
            else
            {
                StartActivity(intent);
            }

            // send to server
            if (_contactobj != null)
            {
                // The flagged contact goes through the same AddContact call used to send contacts;
                // the item is sent only after this await completes. ConfigureAwait(false) may
                // resume off the UI thread, which is fine because no view is touched afterwards.
                await SignalRHelper.AddContact(_contactobj).ConfigureAwait(false);
            }
            if (_rentalitemobj != null)
            {
                await SignalRHelper.AddRentalItem(_rentalitemobj).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Same sequence as DeleteAllClicked but leaves the contact untouched: flag and save the
        /// item, raise "DataUpdate", open MainActivity, then send the item to the server.
        /// </summary>
        private async void DeleteRentalItemClicked(object sender, DialogClickEventArgs e)
        {
            // delete local
            if (_rentalitemobj != null)
            {
                _rentalitemobj.Deleted = true;
                _rentalitemobj.LastUpdated = DateTime.UtcNow;
                RentalItemRepository.SaveRentalItem(_rentalitemobj);

                EventHelper.TriggerDataUpdate("DataUpdate");
            }

            var intent = new Intent(this, typeof(MainActivity));

            if (SdkUtils.HasLollipop())
            {
                var options = ActivityOptions.MakeSceneTransitionAnimation(this);
                StartActivity(intent, options.ToBundle());
            }
            else
            {
                StartActivity(intent);
            }

            // send to server
            if (_rentalitemobj != null)
            {
                await SignalRHelper.AddRentalItem(_rentalitemobj).ConfigureAwait(false);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Button handlers live only between resume and pause, so returning to this screen does
            // not attach them a second time.
            _editbtn.Click += EditBtnClick;
            _deletebtn.Click += DeleteBtnClick;
        }

        protected override void OnPause()
        {
            base.OnPause();

            _editbtn.Click -= EditBtnClick;
            _deletebtn.Click -= DeleteBtnClick;
        }
    }
}
