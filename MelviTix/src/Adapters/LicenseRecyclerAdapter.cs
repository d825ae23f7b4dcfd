/*
 * Shows each License as a row of name, description and URL in a RecyclerView, using one
 * LicenseViewHolder type for every position. This adapter only reads the list it is given.
 */
using System.Collections.Generic;
using Android.App;
using Android.Gms.Common;
using Android.Support.V7.Widget;
using Android.Views;
using MelviTix.Models;
using MelviTix.ViewHolders;

namespace MelviTix.Adapters
{
    public class LicenseRecyclerAdapter : RecyclerView.Adapter
    {
        private readonly Activity _context;
        private readonly List<License> _licenseList;

        /// <summary>
        /// The activity is kept for the Google Maps license lookup during binding.
        /// </summary>
        public LicenseRecyclerAdapter(Activity context, List<License> licenseList)
        {
            _context = context;
            _licenseList = licenseList;
        }

        public override int ItemCount
        {
            get { return _licenseList.Count; }
        }

        public override int GetItemViewType(int position)
        {
            var isLicense = _licenseList[position].GetType() == typeof (License);
            return 0;
        }

        /// <summary>
        /// Only view type 0 is ever requested, since GetItemViewType always returns 0.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var inflater = LayoutInflater.From(parent.Context);
            if (viewType == 0)
                return new LicenseViewHolder(inflater.Inflate(Resource.Layout.inflater_license_item, parent, false));
            return null;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = _licenseList[position];
            if (holder.GetType() != typeof (LicenseViewHolder)) return;
            {
                var licenseViewHolder = holder as LicenseViewHolder;
                if (licenseViewHolder != null)
                {
                    licenseViewHolder.LicenseName.Text = item.LicenseName;
                    // For the entry named exactly Google Maps, the stored description is replaced
                    // at bind time by the license text Google Play services returns for this
                    // activity's context.
                    if (item.LicenseName == "Google Maps")
                    {
                        licenseViewHolder.LicenseDescription.Text =
                            GoogleApiAvailability.Instance.GetOpenSourceSoftwareLicenseInfo(_context);
                    }
                    else
                    {
                        licenseViewHolder.LicenseDescription.Text = item.LicenseDescription;
                    }
                    licenseViewHolder.LicenseUrl.Text = item.LicenseUrl;
                }
            }
        }
    }
}
