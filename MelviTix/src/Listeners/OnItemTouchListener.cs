/*
 * Holds the delegate type for the drawer-change event and callback interfaces for taps and long
 * presses on rental items and contacts. Each callback receives the tapped view, its adapter
 * position and the bound model object.
 */
using Android.App;
using Android.Support.V7.Widget;
using Android.OS;
using Android.Views;

using MelviTix.Controls;
using MelviTix.Models;

namespace MelviTix.Listeners
{
	public delegate void ActionBarDrawerChangedEventHandler(object s, Controls.ActionBarDrawerEventArgs e);

	public interface IRentalItemClickListener
	{
		void OnItemClick(View view, int position, RentalItem item);
	}
	public interface IRentalItemLongClickListener
	{
		void OnItemLongClick(View view, int position, RentalItem item);
	}

	public interface IContactClickListener
	{
		void OnItemClick(View view, int position, Contact friend);
	}
	public interface IContactLongClickListener
	{
		void OnItemLongClick(View view, int position, Contact friend);
	}
}
