/*
 * Edits one contact, either on its own or as the renter of a rental item, depending on which
 * intent extra starts the screen. OnCreate loads the contact, or makes a new one with a fresh Guid
 * and the current user name, then fills the name, mobile and gender fields and sets the button
 * text and delete visibility. OnResume and OnPause attach and detach every UI handler. Saving
 * writes the contact locally; with a linked rental item it also stores the ContactId and moves on
 * to the dates screen, otherwise it returns to the contact list and pushes the contact over
 * SignalR. Deleting marks records Deleted instead of removing them and pushes them the same way.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Content.Res;
using MelviTix.Helpers;
using MelviTix.Models;
using MelviTix.DAL;
using MelviTix.SignalR;
using Ixnenia.MaterialEditText;
using Android.Util;
using Android.Content.PM;
using Android.Net;
using Android.Provider;
using Android.Telephony;
using Java.Lang;
using Ixnenia.MaterialEditText.Validations;


namespace MelviTix.Activities
{
	/// <summary>
	/// ParentActivity and the PARENT_ACTIVITY metadata both point Up navigation at
	/// ContactsActivity.
	/// </summary>
	[Activity(Label = "Add Contact", WindowSoftInputMode =SoftInput.AdjustResize,ParentActivity=typeof(ContactsActivity))]
	[MetaData("android.support.PARENT_ACTIVITY",Value= "com.melvitix.ContactsActivity")]
	public class AddContactActivity : AppCompatActivity
	{
		CoordinatorLayout _mainContent;
		private Android.Support.V7.Widget.Toolbar _toolbar;
		private TextView _title;
		private MaterialEditText _nameedit;
		private MaterialEditText _mobileedit;
		private Spinner _genderspinner;
		private Button _savebtn;
		private Button _deletebtn;
		private Android.Support.V7.App.AlertDialog _deleteconfirmDialog;
		/// <summary>
		/// Set only when the screen opens with a "rentalitemid" extra; whether it is null later
		/// decides if saving continues to the dates screen and which delete choices the dialog
		/// offers.
		/// </summary>
		private RentalItem _rentalitemobj;
		/// <summary>
		/// The contact being edited; the save and delete handlers copy the field values into it and
		/// write it back through ContactRepository.
		/// </summary>
		private Contact _contactobj;
		/// <summary>
		/// Reentrancy flag for ValidatePhone, true only while that method is rewriting the mobile
		/// field.
		/// </summary>
		private bool _validating;


		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.AddContactPage);
			FindViewsById();

			if (null != _toolbar)
			{
				SetSupportActionBar(_toolbar);
				SupportActionBar.SetDisplayHomeAsUpEnabled(true);
				SupportActionBar.SetHomeAsUpIndicator (Resource.Drawable.ic_action_back);
				_title = _toolbar.FindViewById<TextView>(Resource.Id.title);
				_title.Text = GetString(Resource.String.contacts);

				if (SdkUtils.HasLollipop())
					_toolbar.Elevation = 0;

			}

			// The same item layout serves both the closed spinner and its dropdown rows.
			var genderadapter = ArrayAdapter.CreateFromResource(this, Resource.Array.gender_array, Resource.Layout.genderspinner);
			// Specify the layout to use when the list of choices appears
			genderadapter.SetDropDownViewResource(Resource.Layout.genderspinner);
			// Apply the adapter to the spinner
			_genderspinner.Adapter = genderadapter;

			// Three entry modes: "rentalitemid" edits the renter of an item, "contactid" edits an
			// existing contact, and neither creates a new contact.
			if (this.Intent.GetStringExtra("rentalitemid") != null) {
				var rentalitemid = this.Intent.GetStringExtra ("rentalitemid");
				_rentalitemobj = RentalItemRepository.GetRentalItem (rentalitemid);
				_contactobj = ContactRepository.GetContact (_rentalitemobj.ContactId);
				_savebtn.Text = GetString (Resource.String.save);
				// The delete button is hidden in this mode.
				_deletebtn.Visibility = ViewStates.Gone;

				if (_contactobj != null) {
					_nameedit.Text = _contactobj.FullName;
					_mobileedit.Text = _contactobj.Mobile;
					// Male maps to spinner position 1 and Female to 2, so the gender_array
					// resource must keep them at those positions; any other value leaves the
					// spinner on its first entry.
					if (_contactobj.Gender == "Male") _genderspinner.SetSelection (1);
					if (_contactobj.Gender == "Female") _genderspinner.SetSelection (2);
					_savebtn.Text = GetString (Resource.String.save);

				} else
					_contactobj = new Contact {
						ContactId = Guid.NewGuid().ToString(),
						UserName =  MyApplication.UserName,

					};


			} else
				if (this.Intent.GetStringExtra ("contactid") != null) {
					var contactid = this.Intent.GetStringExtra ("contactid");
					_contactobj = ContactRepository.GetContact (contactid);
					_nameedit.Text = _contactobj.FullName;
					_mobileedit.Text = _contactobj.Mobile;
					// This is the only branch that leaves the delete button visible.
					_savebtn.Text = GetString (Resource.String.savecontact);

					if (_contactobj.Gender == "Male")
						_genderspinner.SetSelection (1);
					if (_contactobj.Gender == "Female")
						_genderspinner.SetSelection (2);
				} else {
					_contactobj = new Contact {
						ContactId = Guid.NewGuid ().ToString (),
						UserName = MyApplication.UserName,

					};
					_savebtn.Text = GetString (Resource.String.savecontact);
					_deletebtn.Visibility = ViewStates.Gone;
				}

		}

		private void FindViewsById()
		{
			_mainContent = FindViewById<CoordinatorLayout>(Resource.Id.main_content);
			_toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar_actionbar);
			_nameedit = FindViewById<MaterialEditText>(Resource.Id.nameedit);
			_mobileedit = FindViewById<MaterialEditText>(Resource.Id.mobileedit);
			_genderspinner = FindViewById<Spinner> (Resource.Id.genderspinner);
			_savebtn = FindViewById<Button>(Resource.Id.savebtn);
			_deletebtn = FindViewById<Button> (Resource.Id.deletebtn);
		}

		void GenderSpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e) {
			var spinner = (Spinner)sender;
			string selectedItem = spinner.GetItemAtPosition (e.Position).ToString ();
			// Choosing the placeholder does not clear Gender, so picking "Male" and then the
			// placeholder still saves "Male".
			if (selectedItem != "Select a Gender")
				_contactobj.Gender = selectedItem;

		}


		void MobileeditTextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			// An emptied field is left alone rather than validated.
			if (_mobileedit.Text.Length <= 0)
				return;

			ValidatePhone ();
		}

		private void ValidatePhone()
		{
			// Setting _mobileedit.Text below fires TextChanged again inside this call; the flag
			// makes that nested call return at once, so the rewrite cannot loop.
			if (_validating)
				return;

			_validating = true;
			var number = _mobileedit.Text; 

			// Only a non-empty result from PhoneHelper.ValidCellPhone replaces the text; an empty
			// or null result keeps what the user typed.
			if (!string.IsNullOrEmpty(PhoneHelper.ValidCellPhone(number)))
				_mobileedit.Text =  PhoneHelper.ValidCellPhone(number);

			_validating = false;

		}

		/// <summary>
		/// The local save runs first and synchronously, so the next screen reads the updated
		/// record.
		/// </summary>
		private async void SaveBtnClick(object sender, EventArgs e) {
			_contactobj.FullName = _nameedit.Text; 
			_contactobj.Mobile = _mobileedit.Text;
			// Clearing Deleted means saving a previously deleted contact brings it back.
			_contactobj.Deleted = false;
			_contactobj.LastUpdated = DateTime.UtcNow;
			ContactRepository.SaveContact(_contactobj);

			// In the linked path the contact is not pushed here; AddRentalItemDatesActivity pushes
			// the rental item and then looks up and pushes this contact after its own save.
			if (_rentalitemobj != null) {
				_rentalitemobj.ContactId = _contactobj.ContactId;
				_rentalitemobj.Deleted = false;
				_rentalitemobj.LastUpdated = DateTime.UtcNow;
				RentalItemRepository.SaveRentalItem (_rentalitemobj);

				var newActivity = new Intent (this,typeof(AddRentalItemDatesActivity));
				newActivity.PutExtra ("rentalitemid", _rentalitemobj.RentalItemId);

				if (SdkUtils.HasLollipop()) {
					var options = ActivityOptions.MakeSceneTransitionAnimation(this);
					this.StartActivity(newActivity, options.ToBundle());
				} else
					this.StartActivity (newActivity);
			} else {
				var newActivity = new Intent (this,typeof(ContactsActivity));

				if (SdkUtils.HasLollipop()) {
					var options = ActivityOptions.MakeSceneTransitionAnimation(this);
					this.StartActivity(newActivity, options.ToBundle());
				} else
					this.StartActivity (newActivity);


				// The push starts only after navigation has begun, so the screen change does not
				// wait on the network.
				await SignalRHelper.AddContact (_contactobj).ConfigureAwait (false);

			}

		}

		private void DeleteBtnClick(object sender, EventArgs e)
		{
			var builder = new Android.Support.V7.App.AlertDialog.Builder(this, Resource.Style.MyAlertDialogStyle); 

			// With a linked rental item the dialog offers delete-all, cancel and
			// delete-only-contact; without one, the delete-all button is left out.
			if (_rentalitemobj != null) {
					builder.SetTitle(this.Resources.GetString(Resource.String.deleteitemscontacts))
						.SetMessage(this.Resources.GetString(Resource.String.deletecontactrentalitems))
						.SetPositiveButton(this.Resources.GetString(Resource.String.yes), DeleteAllClicked)
						.SetNeutralButton(this.Resources.GetString(Resource.String.cancel), CancelClicked)
						.SetNegativeButton(this.Resources.GetString(Resource.String.deleteonlycontact), DeleteContactClicked);

			} else {
					builder.SetTitle(this.Resources.GetString(Resource.String.deleteitemscontacts))
						.SetMessage(this.Resources.GetString(Resource.String.deletecontactrentalitems))

						.SetNeutralButton(this.Resources.GetString(Resource.String.cancel), CancelClicked)
						.SetNegativeButton(this.Resources.GetString(Resource.String.deleteonlycontact), DeleteContactClicked);

			}
			// The dialog is kept in a field so CancelClicked can cancel it.
			_deleteconfirmDialog = builder.Create();
			_deleteconfirmDialog.Show();
		}

		private void CancelClicked(object sender, DialogClickEventArgs e)
		{
			if (_deleteconfirmDialog != null)
				_deleteconfirmDialog.Cancel();
		}

		/// <summary>
		/// Both records are soft-deleted, each raising its own DataUpdate event, then the list
		/// screen opens and both are pushed over SignalR.
		/// </summary>
		private async void DeleteAllClicked(object sender, DialogClickEventArgs e)
		{
			if (_contactobj != null) {
				_contactobj.Deleted = true;
				_contactobj.LastUpdated = DateTime.UtcNow;
				ContactRepository.SaveContact (_contactobj);
				EventHelper.TriggerDataUpdate ("DataUpdate");
			}
			if (_rentalitemobj != null) {
				_rentalitemobj.Deleted = true;
				_rentalitemobj.LastUpdated = DateTime.UtcNow;
				RentalItemRepository.SaveRentalItem (_rentalitemobj);
				EventHelper.TriggerDataUpdate ("DataUpdate");
			}

			var newActivity = new Intent (this,typeof(ContactsActivity));

			if (SdkUtils.HasLollipop()) {
				var options = ActivityOptions.MakeSceneTransitionAnimation(this);
				this.StartActivity(newActivity, options.ToBundle());
			} else
				this.StartActivity(newActivity);

			if (_contactobj != null)
			 await SignalRHelper.AddContact (_contactobj).ConfigureAwait (false);
			if (_rentalitemobj != null)
			   await SignalRHelper.AddRentalItem (_rentalitemobj).ConfigureAwait (false);

		}

		/// <summary>
		/// Only the contact is marked deleted; a linked rental item keeps its ContactId unchanged.
		/// </summary>
		private async void DeleteContactClicked(object sender, DialogClickEventArgs e)
		{
			if (_contactobj != null) {
				_contactobj.Deleted = true;
				_contactobj.LastUpdated = DateTime.UtcNow;
				ContactRepository.SaveContact (_contactobj);
				EventHelper.TriggerDataUpdate ("DataUpdate");
			}

			var newActivity = new Intent (this,typeof(ContactsActivity));

			if (SdkUtils.HasLollipop()) {
				var options = ActivityOptions.MakeSceneTransitionAnimation(this);
				this.StartActivity(newActivity, options.ToBundle());
			} else
				this.StartActivity(newActivity);
			if (_contactobj != null)
			   await SignalRHelper.AddContact (_contactobj).ConfigureAwait (false);

		}

		protected override void OnResume()
		{
			base.OnResume();
			// Each handler added here is removed in OnPause, so repeated resumes never stack a
			// second subscription and no handler runs while the screen is paused.
			_genderspinner.ItemSelected += GenderSpinnerItemSelected;
			_mobileedit.TextChanged += MobileeditTextChanged;
			_savebtn.Click += SaveBtnClick;
			_deletebtn.Click += DeleteBtnClick;
		}

		protected override void OnPause()
		{
			base.OnPause();
			_genderspinner.ItemSelected -= GenderSpinnerItemSelected;
			_mobileedit.TextChanged -= MobileeditTextChanged;
			_savebtn.Click -= SaveBtnClick;
			_deletebtn.Click -= DeleteBtnClick;
		}

	}
}
