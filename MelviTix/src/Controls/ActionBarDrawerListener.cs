/*
 * Wraps the action bar drawer toggle so that other code can subscribe to drawer open and close
 * events. Each callback first runs the base toggle behaviour, then raises ActionBarDrawerChanged
 * with the owning activity, the drawer view and a flag for whether the drawer is now open. It also
 * has a dp-to-pixel helper.
 */
using System;

using Android.Support.V7.App;
using Android.Support.V4.Widget;
using Android.Support.V4.View;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using MelviTix.Listeners;

namespace MelviTix.Controls
{
	public class ActionBarDrawerListener : ActionBarDrawerToggle
	{
		public event ActionBarDrawerChangedEventHandler ActionBarDrawerChanged;
		private Activity Activity { get; set; }

		public ActionBarDrawerListener(Activity activity, DrawerLayout drawer, int drawerOpenDescRes,
			int drawerCloseDescRes)
			: base(activity, drawer, drawerOpenDescRes, drawerCloseDescRes)
		{
			Activity = activity;
		}

		public override void OnDrawerClosed(View drawerView)
		{
			base.OnDrawerClosed(drawerView);

			// If nobody has subscribed, the event is null and nothing is raised.
			if (ActionBarDrawerChanged != null)
				ActionBarDrawerChanged(this, new ActionBarDrawerEventArgs(Activity, drawerView, false));
		}

		public override void OnDrawerOpened(View drawerView)
		{
			base.OnDrawerOpened(drawerView);

			if (ActionBarDrawerChanged != null)
				ActionBarDrawerChanged(this, new ActionBarDrawerEventArgs(Activity, drawerView, true));
		}

		/// <summary>
		/// Adding 0.5 before truncation rounds to the nearest pixel; for example 10 dp at density
		/// 1.5 gives 15.5, which the int cast makes 15. The whole pixel count is returned as a
		/// float.
		/// </summary>
		public static float GetPixelsFromDp(Activity context, float dp)
		{
			float scale = context.Resources.DisplayMetrics.Density;
			return (int)(dp * scale + 0.5f);
		}
	}

	/// <summary>
	/// Payload for ActionBarDrawerChanged; IsOpened is true after opening and false after closing.
	/// </summary>
	public class ActionBarDrawerEventArgs : EventArgs
	{
		public Activity Activity { get; set; }
		public View DrawerView { get; set; }
		public bool IsOpened { get; set; }

		public ActionBarDrawerEventArgs(Activity activity, View drawerView, bool isOpened)
		{
			Activity = activity;
			DrawerView = drawerView;
			IsOpened = isOpened;
		}
	}
}
