/*
 * Holds the views of one contact row in a RecyclerView. Taps and long presses on the whole row are
 * forwarded to the listener interfaces, together with the row's adapter position and the bound
 * Contact.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MelviTix.Listeners;
using MelviTix.Models;

namespace MelviTix.ViewHolders
{
    public class ContactViewHolder : RecyclerView.ViewHolder, View.IOnClickListener, View.IOnLongClickListener
    {
        readonly IContactClickListener _mListener;
        readonly IContactLongClickListener _mLongClickListener;

        // Get references to the views defined in the CardView layout.
        public ContactViewHolder(View itemView, IContactClickListener listener, IContactLongClickListener longClickListener)
            : base(itemView)
        {
            // The views are looked up once per holder, so binding can set their text without
            // searching the view tree again.
            FullName = itemView.FindViewById<TextView>(Resource.Id.contactName);
            Mobile = itemView.FindViewById<TextView>(Resource.Id.contactMobile);
            Gender = itemView.FindViewById<TextView>(Resource.Id.contactGender);
            Divider = itemView.FindViewById<View>(Resource.Id.divider);

            _mListener = listener;
            _mLongClickListener = longClickListener;
            // Registering this holder on the root item view sends any tap in the row to OnClick
            // and OnLongClick.
            itemView.SetOnClickListener(this);
            itemView.SetOnLongClickListener(this);
        }

        public TextView FullName { get; set; }
        public TextView Mobile { get; set; }
        public TextView Gender { get; set; }
        public View Divider { get; set; }
        /// <summary>
        /// The listeners receive whatever Contact is set here when binding, or null if it was never
        /// set.
        /// </summary>
        public Contact Contact { get; set; }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                default:
                    // The switch has only a default branch, so every click goes to the listener;
                    // with a null listener the click does nothing.
                    if (_mListener != null) _mListener.OnItemClick(v, base.AdapterPosition, Contact);
                    break;
            }
        }
        public bool OnLongClick(View v)
        {
            switch (v.Id)
            {
                default:
                    if (_mLongClickListener != null) _mLongClickListener.OnItemLongClick(v, base.AdapterPosition, Contact);
                    break;
            }

            
            // Returning true consumes the long press, so no ordinary click follows it.
            return true;
        }
    }
}
