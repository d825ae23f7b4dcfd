/*
 * Lists RentalItem rows in a RecyclerView, each showing the rental type, the contact's full name
 * looked up by ContactId, and the end date. A row is highlighted once its notice period has
 * started. UpdateItem, RemoveItem and AddItem change the caller's list and then notify the view.
 * The click listeners are bound into each holder when it is created, so they must be set before
 * rows appear.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using MelviTix.DAL;
using MelviTix.Listeners;
using MelviTix.Models;
using MelviTix.ViewHolders;

namespace MelviTix.Adapters
{
    public class RentalItemRecyclerAdapter : RecyclerView.Adapter, View.IOnTouchListener
    {
        private readonly Activity _context;
        private readonly List<RentalItem> _itemList;
        private IRentalItemClickListener _mItemClickListener;
        private IRentalItemLongClickListener _mItemLongClickListener;

        public RentalItemRecyclerAdapter(Activity context, List<RentalItem> itemList)
        {
            _context = context;
            _itemList = itemList;
        }

        public override int ItemCount
        {
            get { return _itemList.Count; }
        }

        /// <summary>
        /// Returns true only for Move events, consuming them when this adapter is set as a view's
        /// touch listener.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            return e.Action == MotionEventActions.Move;
        }

        public override int GetItemViewType(int position)
        {
            var isRentalItem = _itemList[position].GetType() == typeof (RentalItem);
            return 0;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var inflater = LayoutInflater.From(parent.Context);
            if (viewType == 0)
                return new RentalItemViewHolder(inflater.Inflate(Resource.Layout.inflater_rental_item, parent, false),
                    _mItemClickListener, _mItemLongClickListener);
            return null;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = _itemList[position];
            if (holder.GetType() != typeof (RentalItemViewHolder)) return;
            {
                var itemViewHolder = holder as RentalItemViewHolder;
                if (itemViewHolder != null)
                {
                    itemViewHolder.RentalItem = item;
                    itemViewHolder.RentalType.Text = null;
                    itemViewHolder.Contact.Text = null;
                    // Clearing first stops a recycled row from showing the previous item's values
                    // when the new item has no contact or no end date.
                    itemViewHolder.EndDate.Text = null;
                    // A recycled row may carry the last item's highlight.
                    itemViewHolder.Wrapper.Background = null;

                    if (position == ItemCount - 1)
                    {
                        itemViewHolder.Divider.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        itemViewHolder.Divider.Visibility = ViewStates.Visible;
                    }
                    itemViewHolder.RentalType.Text = !string.IsNullOrEmpty(item.RentalType)
                        ? item.RentalType
                        : "Unknown";
                    // Looked up on every bind. When no contact is found, the name stays cleared
                    // rather than showing Unknown.
                    var contact = ContactRepository.GetContact(item.ContactId);
                    if (contact != null)
                        itemViewHolder.Contact.Text = !string.IsNullOrEmpty(contact.FullName)
                            ? contact.FullName
                            : "Unknown";
                    if (item.EndDate.HasValue)
                    {
                        var end = item.EndDate.Value;
                        // The stored date is written as dd/MM/yyyy, and those digits are parsed
                        // back as an Um Al-Qura date. The end therefore becomes the Gregorian day
                        // that carries those numbers in that calendar. The text shown is then
                        // formatted back in the Gregorian invariant form.
                        if (item.Arabic)
                        {
                            var CalendarUmj = new CultureInfo("ar-SA") { DateTimeFormat = { Calendar = new UmAlQuraCalendar() } }; // set to Arabic + UmAlQura Calendar
                            end = DateTime.ParseExact(end.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), "dd/MM/yyyy", CalendarUmj);
                        }
                        var endDate = end.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                        itemViewHolder.EndDate.Text = endDate;

                        // The highlight starts NotifyDays before the end. With NotifyDays 5 and an
                        // end on day 20, a row is highlighted once UtcNow passes day 15, and it
                        // stays highlighted after the end has passed.
                        if (end.AddDays(-item.NotifyDays) < DateTime.UtcNow)
                        {
                            itemViewHolder.Wrapper.SetBackgroundColor(new Color(ContextCompat.GetColor(_context,
                                Resource.Color.highlight)));
                        }
                    }
                }
            }
        }

        public void UpdateItem(RentalItem item, int position)
        {
            // Out-of-range positions are ignored. A valid position is replaced in place and
            // redrawn with NotifyItemChanged.
            if (_itemList.Count > position && position >= 0)
            {
                _itemList.RemoveAt(position);
                _itemList.Insert(position, item);
                NotifyItemChanged(position);
            }
        }

        public void RemoveItem(int position)
        {
            if (_itemList.Count > position && position >= 0)
            {
                _itemList.RemoveAt(position);
                NotifyItemRemoved(position);
            }
        }

        public void AddItem(RentalItem item, int position)
        {
            // List.Insert accepts only 0 to Count, and any other position throws.
            _itemList.Insert(position, item);
            NotifyItemInserted(position);
        }

        public void SetOnItemClickListener(IRentalItemClickListener listener)
        {
            _mItemClickListener = listener;
        }

        public void SetOnItemLongClickListener(IRentalItemLongClickListener listener)
        {
            _mItemLongClickListener = listener;
        }
    }
}
