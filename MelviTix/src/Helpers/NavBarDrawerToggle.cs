/*
 * Subclasses the app bar's drawer toggle so that other code can subscribe to the drawer opening
 * and closing as C# events. Each override first lets the base toggle handle the change, then
 * raises the matching event with the drawer's view.
 */
using System;
using Android.App;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Views;
using MelviTix.Listeners;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace MelviTix.Helpers
{
    /// <summary>
    /// The toolbar's drawer toggle; raises DrawerOpened and DrawerClosed with the drawer's view.
    /// </summary>
    public class NavBarDrawerToggle : ActionBarDrawerToggle
    {
        public event EventHandler<ActionBarDrawerEventArgs> DrawerOpened;
        public event EventHandler<ActionBarDrawerEventArgs> DrawerClosed;

        public NavBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, Toolbar toolbar,
            int openDrawerContentDescRes, int closeDrawerContentDescRes)
            : base(activity, drawerLayout, toolbar, openDrawerContentDescRes, closeDrawerContentDescRes)
        {
        }

        public override void OnDrawerOpened(View drawerView)
        {
            // The base runs first, so the toggle's own state is updated before subscribers run.
            base.OnDrawerOpened(drawerView);
            // With no subscribers the null-conditional call raises nothing.
            DrawerOpened?.Invoke(this, new ActionBarDrawerEventArgs { DrawerView = drawerView });
        }

        public override void OnDrawerClosed(View drawerView)
        {
            base.OnDrawerClosed(drawerView);
            DrawerClosed?.Invoke(this, new ActionBarDrawerEventArgs { DrawerView = drawerView });
        }
    }
}
