/*
 * Lets the user create a rental item or edit an existing one, choosing its rental type from a
 * spinner and its area either by typing or through the Google Play Services place picker. OnCreate
 * loads the item named by the "rentalitemid" extra, or else builds a new one in memory; the
 * spinner handler, the place picker result and the Next button all write into that single
 * _rentalitemobj. Nothing is saved until Next is pressed, which stores the item and opens
 * AddContactActivity with its id. Click and selection handlers are attached only while the
 * activity is resumed.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Gms.Location.Places;
using Android.Gms.Location.Places.UI;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.Design.Widget;

using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using MelviTix.DAL;
using MelviTix.Helpers;
using MelviTix.Library;
using MelviTix.Models;
using Plugin.Geolocator.Abstractions;
using Ixnenia.MaterialEditText;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace MelviTix.Activities
{
    [Activity(Label = "Add Rental Item", ParentActivity = typeof(MainActivity))]
    [MetaData("android.support.PARENT_ACTIVITY", Value = "com.melvitix.MainActivity")]
    public class AddRentalItemActivity : AppCompatActivity
    {
        public static readonly int PlaceAutocompleteRequestCode = 9000;
        /// <summary>
        /// Request code passed to StartActivityForResult by LocationBtnClick and matched again in
        /// OnActivityResult.
        /// </summary>
        private static readonly int PlacePickerRequest = 9001;

        private CoordinatorLayout _mainContent;
        private Toolbar _toolbar;

        private TextView _title;
        private MaterialEditText _areaedit;
        private Spinner _rentaltypespinner;

        private Button _nextbtn;
        private ImageButton _locationbutton;

        /// <summary>
        /// The item being edited, shared by every handler; built or loaded in OnCreate, so all
        /// handlers run after it is set.
        /// </summary>
        private RentalItem _rentalitemobj;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_addrentalitem);

            FindViewsById();

            if (_toolbar != null)
            {
                SetSupportActionBar(_toolbar);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_back_arrow_toolbar);

                _title = _toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
                _title.Text = GetString(Resource.String.addrentalitem);

                if (SdkUtils.HasLollipop())
                {
                    _toolbar.Elevation = 0.0f;
                }
                
            }

            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.rentaltypearray, Resource.Layout.rentaltype_spinner);
            adapter.SetDropDownViewResource(Resource.Layout.rentaltype_spinner);
            _rentaltypespinner.Adapter = adapter;

            // An id extra means edit mode: the stored item is loaded and its city and rental type
            // are shown; with no extra a new item gets a fresh GUID, the current user name and
            // Deleted false, and is not stored yet.
            if (Intent.GetStringExtra("rentalitemid") != null)
            {
                string rentalitemid = Intent.GetStringExtra("rentalitemid");

                _rentalitemobj = RentalItemRepository.GetRentalItem(rentalitemid);

                _areaedit.Text = _rentalitemobj.City;
                _rentaltypespinner.SetSelection(GetIndex(_rentaltypespinner, _rentalitemobj.RentalType));
            }
            else
            {
                _rentalitemobj = new RentalItem()
                {
                    RentalItemId = Guid.NewGuid().ToString(),
                    UserName = MyApplication.UserName,
                    Deleted = false
                };
            }
        }

        private void FindViewsById()
        {
            _mainContent = FindViewById<CoordinatorLayout>(Resource.Id.myCoordinatorLayout);
            _toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);

            _areaedit = FindViewById<MaterialEditText>(Resource.Id.addrentalitem_editarea);
            _rentaltypespinner = FindViewById<Spinner>(Resource.Id.addrentalitem_spinnerrentaltype);

            _nextbtn = FindViewById<Button>(Resource.Id.addrentalitem_nextbtn);
            _locationbutton = FindViewById<ImageButton>(Resource.Id.addrentalitem_locationbutton);
        }

        /// <summary>
        /// Returns the position of the first item whose text equals myString, or 0 when nothing
        /// matches (including a null myString), so an unknown type selects the first entry.
        /// </summary>
        private static int GetIndex(Spinner spinner, string myString)
        {
            int index = 0;

            for (int i = 0; i < spinner.Count; i++)
            {
                if (spinner.GetItemAtPosition(i).ToString().Equals(myString))
                {
                    index = i;
                    break; // terminate loop
                }
            }
            return index;
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            try
            {
                base.OnActivityResult(requestCode, resultCode, data);

                // Only a successful place picker result is handled; other request codes and a
                // cancelled picker are ignored.
                if (requestCode == PlacePickerRequest)
                {
                    if (resultCode == Result.Ok)
                    {
                        LocationModel locationobj = null;

                        RunOnUiThread(async () =>
                        {
                            // The chosen place's coordinates are turned into a city by
                            // LocationLibrary; a missing place or a failed lookup shows the
                            // location error toast and leaves the item unchanged.
                            var place = PlaceAutocomplete.GetPlace(this, data);
                            if (place == null)
                            {
                                Toast.MakeText(this, GetString(Resource.String.locationerrormessage), ToastLength.Long).Show();
                                return;
                            }

                            locationobj = await LocationLibrary.GetCityfromLatLng(place.LatLng.Latitude, place.LatLng.Longitude);
                            if (locationobj == null)
                            {
                                Toast.MakeText(this, GetString(Resource.String.locationerrormessage), ToastLength.Long).Show();
                                return;
                            }

                            // After the await, the item's City and the text field are set together
                            // on the UI thread, so the field shows the value the item holds.
                            RunOnUiThread(() =>
                            {
                                _rentalitemobj.City = locationobj.Location;
                                _areaedit.Text = locationobj.Location;
                            });
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions caught here are sent to Raygun and the user sees no message.
                MyApplication.Raygun.SendInBackground(ex);
            }
        }

        #region events
        private void RentalTypeSpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            string selectedItem = spinner.GetItemAtPosition(e.Position).ToString();

            // The placeholder entry is skipped, so choosing it keeps whatever type the item
            // already had.
            if (selectedItem != "Select a rental type")
            {
                _rentalitemobj.RentalType = selectedItem; 
            }
        }

        private void NextBtnClick(object sender, EventArgs e)
        {
            // The typed text wins over any earlier picker result, because the picker also writes
            // into this field and the user may have edited it since.
            _rentalitemobj.City = _areaedit.Text;
            _rentalitemobj.LastUpdated = DateTime.UtcNow;
            // Saving before starting the next activity matters, since only the id is handed on in
            // the intent.
            RentalItemRepository.SaveRentalItem(_rentalitemobj);

            var intent = new Intent(this, typeof(AddContactActivity));
            intent.PutExtra("rentalitemid", _rentalitemobj.RentalItemId);
            // Scene transitions need Lollipop or later; older versions start the activity without
            // options.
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

        private void LocationBtnClick(object sender, EventArgs e)
        {
            try
            {
                PlacePicker.IntentBuilder builder = new PlacePicker.IntentBuilder();
                StartActivityForResult(builder.Build(this), PlacePickerRequest);
            }
            catch (GooglePlayServicesRepairableException ex)
            {
                // Both Play Services failures are only reported to Raygun; the picker simply does
                // not open.
                MyApplication.Raygun.SendInBackground(ex);
            }
            catch (GooglePlayServicesNotAvailableException ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
            }
        }
        #endregion

        protected override void OnResume()
        {
            base.OnResume();

            // Handlers are added on every resume and removed on every pause, so they are never
            // attached twice.
            _rentaltypespinner.ItemSelected += RentalTypeSpinnerItemSelected;
            _nextbtn.Click += NextBtnClick;
            _locationbutton.Click += LocationBtnClick;
        }

        protected override void OnPause()
        {
            base.OnPause();

            _rentaltypespinner.ItemSelected -= RentalTypeSpinnerItemSelected;
            _nextbtn.Click -= NextBtnClick;
            _locationbutton.Click -= LocationBtnClick;
        }
    }
}
