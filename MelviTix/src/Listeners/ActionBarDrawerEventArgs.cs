/*
 * Carries a drawer's view, slide offset and new state as event arguments.
 */
using System;
using Android.Views;

namespace MelviTix.Listeners
{
    public class ActionBarDrawerEventArgs : EventArgs
    {
        public View DrawerView { get; set; }
        public float SlideOffset { get; set; }
        public int NewState { get; set; }
    }
}
