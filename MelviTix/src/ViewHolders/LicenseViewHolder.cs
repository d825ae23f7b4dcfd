/*
 * Holds the three text views of a license row, looked up once when the holder is created, for the
 * adapter to fill when binding; it handles no clicks.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace MelviTix.ViewHolders
{
    public class LicenseViewHolder : RecyclerView.ViewHolder
    {
        // Get references to the views defined in the CardView layout.
        public LicenseViewHolder(View itemView)
            : base(itemView)
        {
            // Each lookup yields null if the row layout lacks that id.
            LicenseName = itemView.FindViewById<TextView>(Resource.Id.licenseName);
            LicenseDescription = itemView.FindViewById<TextView>(Resource.Id.licenseDescription);
            LicenseUrl = itemView.FindViewById<TextView>(Resource.Id.licenseUrl);
        }

        public TextView LicenseName { get; set; }
        public TextView LicenseDescription { get; set; }
        public TextView LicenseUrl { get; set; }
    }
}
