/*
 * Feeds a RecyclerView one row per Contact from a list the caller owns. UpdateItem, RemoveItem and
 * AddItem each edit that list and then send the matching notify call. Every row uses a single view
 * type, built as a ContactViewHolder that receives the click and long-click listeners when it is
 * created. Binding writes name, mobile and gender, shows Unknown for empty values, and hides the
 * divider under the last row.
 */
using System.Collections.Generic;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using MelviTix.Listeners;
using MelviTix.Models;
using MelviTix.ViewHolders;

namespace MelviTix.Adapters
{
    public class ContactRecyclerAdapter : RecyclerView.Adapter, View.IOnTouchListener
    {
        private readonly Activity _context;
        private readonly List<Contact> _friendList;
        /// <summary>
        /// Handed to each holder when it is created, so a listener set after rows exist does not
        /// reach those rows.
        /// </summary>
        private IContactClickListener _mItemClickListener;
        private IContactLongClickListener _mItemLongClickListener;

        public ContactRecyclerAdapter(Activity context, List<Contact> friendList)
        {
            _context = context;
            _friendList = friendList;
        }

        public override int ItemCount
        {
            get { return _friendList.Count; }
        }

        /// <summary>
        /// Returns true only for Move, so a view using this listener consumes move events and lets
        /// all others through.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            return e.Action == MotionEventActions.Move;
        }

        public override int GetItemViewType(int position)
        {
            var isContact = _friendList[position].GetType() == typeof (Contact);
            return 0;
        }

        /// <summary>
        /// GetItemViewType returns 0 for every position, so the first branch is the one taken.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var inflater = LayoutInflater.From(parent.Context);
            if (viewType == 0)
                return new ContactViewHolder(inflater.Inflate(Resource.Layout.inflater_contact_list_item, parent, false),
                    _mItemClickListener, _mItemLongClickListener);
            return null;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = _friendList[position];
            if (holder.GetType() != typeof (ContactViewHolder)) return;
            {
                var friendListViewHolder = holder as ContactViewHolder;
                if (friendListViewHolder != null)
                {
                    friendListViewHolder.Contact = item;
                    friendListViewHolder.FullName.Text = null;
                    friendListViewHolder.Mobile.Text = null;
                    friendListViewHolder.Gender.Text = null;

                    // With 3 items, position 2 hides its divider and positions 0 and 1 show
                    // theirs. The else branch resets rows recycled from the last position.
                    if (position == ItemCount - 1)
                    {
                        friendListViewHolder.Divider.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        friendListViewHolder.Divider.Visibility = ViewStates.Visible;
                    }
                    friendListViewHolder.FullName.Text = !string.IsNullOrEmpty(item.FullName) ? item.FullName : "Unknown";
                    friendListViewHolder.Mobile.Text = !string.IsNullOrEmpty(item.Mobile) ? item.Mobile : "Unknown";
                    friendListViewHolder.Gender.Text = !string.IsNullOrEmpty(item.Gender) ? item.Gender : "Unknown";
                }
            }
        }

        public void UpdateItem(Contact contact, int position)
        {
            // Positions outside 0 to Count-1 are ignored without any notify call.
            if (_friendList.Count > position && position >= 0)
            {
                _friendList.RemoveAt(position);
                _friendList.Insert(position, contact);
                NotifyItemChanged(position);
            }
        }

        public void RemoveItem(int position)
        {
            if (_friendList.Count > position && position >= 0)
            {
                _friendList.RemoveAt(position);
                NotifyItemRemoved(position);
            }
        }

        public void AddItem(Contact contact, int position)
        {
            // There is no range check here. List.Insert accepts 0 to Count, where Count appends,
            // and throws for any other position.
            _friendList.Insert(position, contact);
            NotifyItemInserted(position);
        }

        public void SetOnItemClickListener(IContactClickListener listener)
        {
            _mItemClickListener = listener;
        }

        public void SetOnItemLongClickListener(IContactLongClickListener listener)
        {
            _mItemLongClickListener = listener;
        }
    }
}
