/*
 * Base for the app's screens. OnCreate inflates the layout a subclass names in LayoutResource. If
 * that layout holds a toolbar_actionbar view, it becomes the support action bar and is styled from
 * the subclass's ToolbarTitle, ShowHomeButton and ToolbarShadow values. The Home item leaves the
 * screen with a finish after transition, and the back key leaves it while also restarting
 * WelcomeActivity in a fresh task.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MelviTix.Activities.Welcome;
using MelviTix.Helpers;
using Plugin.CurrentActivity;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace MelviTix.Activities
{
    public abstract class BaseActivity : AppCompatActivity
    {
        public Toolbar Toolbar { get; set; }

        /// <summary>
        /// Write-only. Toolbar is null until OnCreate has found the toolbar, so set this only after
        /// that.
        /// </summary>
        protected int ActionBarIcon
        {
            set { Toolbar.SetNavigationIcon(value); }
        }

        protected abstract int LayoutResource { get; }

        protected abstract string ToolbarTitle { get; }

        protected abstract string Logo { get; }

        protected abstract string Avatar { get; }

        protected abstract bool ShowHomeButton { get; }

        protected abstract bool ToolbarShadow { get; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(LayoutResource);

            Toolbar = FindViewById<Toolbar>(Resource.Id.toolbar_actionbar);
            if (Toolbar != null)
            {
                SetSupportActionBar(Toolbar);

                // Both branches enable home-as-up, so taps reach OnOptionsItemSelected as
                // Android.Resource.Id.Home. True swaps in nav_icon and hides the default title;
                // false shows the back arrow instead.
                if (ShowHomeButton)
                {
                    SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                    SupportActionBar.SetHomeButtonEnabled(true);
                    SupportActionBar.SetDisplayShowTitleEnabled(false);
                    Toolbar.SetNavigationIcon(Resource.Drawable.nav_icon);
                }
                else
                {
                    SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                    SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.foremost_back_arrow);
                }

                var toolBarTitleTextView = Toolbar.FindViewById<TextView>(Resource.Id.toolbartitle_textview);
                // A null or empty title leaves the text view as the layout defines it.
                if (!string.IsNullOrEmpty(ToolbarTitle))
                {
                    toolBarTitleTextView.SetTextColor(Color.White);
                    toolBarTitleTextView.Text = ToolbarTitle;
                }
                if (!ToolbarShadow)
                {
                    // Elevation exists from Lollipop on, so on older versions the layout's look is
                    // kept unchanged.
                    if (SdkUtils.HasLollipop())
                        Toolbar.Elevation = 0;
                }
            }
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // ClearTask together with NewTask empties the current task, leaving WelcomeActivity as
            // its only activity after the base call has finished this one.
            var intent = new Intent(MyApplication.ProvidedContext, typeof (WelcomeActivity));
            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
            StartActivity(intent);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var id = item.ItemId;
            if (id == Android.Resource.Id.Home)
            {
                SupportFinishAfterTransition();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
