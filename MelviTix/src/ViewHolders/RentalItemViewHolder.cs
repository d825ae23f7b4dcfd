/*
 * Holds the views of one rental item row in a RecyclerView. Taps and long presses on the whole row
 * are passed to the listeners given at construction, together with the adapter position and the
 * bound RentalItem.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MelviTix.Listeners;
using MelviTix.Models;

namespace MelviTix.ViewHolders
{
    public class RentalItemViewHolder : RecyclerView.ViewHolder, View.IOnClickListener, View.IOnLongClickListener
    {
        readonly IRentalItemClickListener _mListener;
        readonly IRentalItemLongClickListener _mLongClickListener;

        // Get references to the views defined in the CardView layout.
        public RentalItemViewHolder(View itemView, IRentalItemClickListener listener, IRentalItemLongClickListener longClickListener)
            : base(itemView)
        {
            Wrapper = itemView.FindViewById<LinearLayout>(Resource.Id.wrapper);
            RentalType = itemView.FindViewById<TextView>(Resource.Id.rentalItemLocationType);
            Contact = itemView.FindViewById<TextView>(Resource.Id.rentalItemContact);
            EndDate = itemView.FindViewById<TextView>(Resource.Id.rentalItemEndDate);
            Divider = itemView.FindViewById<View>(Resource.Id.divider);

            _mListener = listener;
            _mLongClickListener = longClickListener;
            // Both listeners are attached to the root item view, so a tap anywhere in the row
            // reaches this holder.
            itemView.SetOnClickListener(this);
            itemView.SetOnLongClickListener(this);
        }

        public LinearLayout Wrapper { get; set; }
        public TextView RentalType { get; set; }
        /// <summary>
        /// Contact here is a TextView for display, not a contact model; the model handed to
        /// listeners is RentalItem.
        /// </summary>
        public TextView Contact { get; set; }
        public TextView EndDate { get; set; }
        public View Divider { get; set; }
        /// <summary>
        /// Set when binding; the listeners receive this value, or null if it was never set.
        /// </summary>
        public RentalItem RentalItem { get; set; }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                default:
                    // AdapterPosition is read at click time, so it reflects the row's current
                    // place. It can be RecyclerView.NoPosition (-1) while the layout is being
                    // recalculated.
                    if (_mListener != null) _mListener.OnItemClick(v, base.AdapterPosition, RentalItem);
                    break;
            }
        }
        public bool OnLongClick(View v)
        {
            switch (v.Id)
            {
                default:
                    if (_mLongClickListener != null) _mLongClickListener.OnItemLongClick(v, base.AdapterPosition, RentalItem);
                    break;
            }

            
            // True consumes the long press, so OnClick does not also fire.
            return true;
        }
    }
}
