/*
 * Shows the name, IP address and serial number of one TV and lets the user send it a power command
 * by infrared. OnCreate reads all TVs and the selected one from the starting intent, lists all of
 * them in a navigation drawer and displays the selected one. The action bar's home button opens
 * and closes that drawer through the drawer toggle, which OnPostCreate and OnConfigurationChanged
 * keep in step with the drawer.
 */
using System;
using Android;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;

using DaldaZo;
using Android.Support.V4.Widget;
using Android.Support.V4.App;


using Xamarin.ActionbarSherlockBinding.App;
using Android.Content.Res;
using System.Net;

using System.Net.Sockets;

using System.Linq;


namespace QuavilorTVNotifier
{
    [Activity(Label = "SelectedTV")]
    public class SelectedTVActivity : SherlockActivity
    {

        /// <summary>
        /// Intent extra keys; the starting code must put the TV list and the chosen TV under these
        /// names.
        /// </summary>
        public const string AllTVs = "allTVs";
        public const string SelectedTV = "selectedTV";

        Television[] items;
        Television selectedTV;
        private DrawerLayout mDrawerLayout;
        private ListView lstTVs;
        private ActionBarDrawerToggle mDrawerToggle;




        protected override void OnCreate(Bundle bundle)
        {
            // Set before base.OnCreate and SetContentView so the layout and action bar are built
            // with this theme.
            this.SetTheme(Resource.Style.Theme_Sherlock);

            base.OnCreate(bundle);

            SetContentView(Resource.Layout.SelectedTV);

            mDrawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            mDrawerLayout.SetDrawerShadow(Resource.Drawable.drawer_shadow, (int)GravityFlags.Start);

            // Every element must be a Television or Cast throws, and a missing extra throws as
            // well.
            items = this.Intent.GetParcelableArrayListExtra(AllTVs).Cast<Television>().ToArray();
            // as gives null when the extra is missing or of another type, and DisplayTVInfo then
            // throws on tv.Name.
            selectedTV = this.Intent.GetParcelableExtra(SelectedTV) as Television;
            
            lstTVs = FindViewById<ListView>(Resource.Id.lstTVs);
            lstTVs.Adapter = new SlidingListTVAdapter(this, Resource.Id.lstTVs, items);

            mDrawerToggle = new MyActionBarDrawerToggle(
                       this,                  /* host Activity */
                        mDrawerLayout,         /* DrawerLayout object */
                        Resource.Drawable.ic_drawer,  /* nav drawer image to replace 'Up' caret */
                        Resource.String.drawer_open,  /* "open drawer" description for accessibility */
                        Resource.String.drawer_close  /* "close drawer" description for accessibility */
                        );
            // The toggle listens to the drawer so the home icon follows its open or closed state.
            mDrawerLayout.SetDrawerListener(mDrawerToggle);


            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.Title = "TV Details";

            this.DisplayTVInfo(selectedTV);

            ImageView IVPower = FindViewById<ImageView>(Resource.Id.iv_Power);

            // Each tap builds a new remote control, which looks up the infrared service again;
            // IRSend's result is ignored, so on a device without that service nothing happens.
            IVPower.Click += delegate
            {
                TVRemoteControl remoteControl = new TVRemoteControl(this);
                remoteControl.IRSend(TVRemoteOption.Power);
            };
        }


        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);
            // Sync the toggle state after onRestoreInstanceState has occurred.
            mDrawerToggle.SyncState();
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            mDrawerToggle.OnConfigurationChanged(newConfig);

        }

        public override bool OnOptionsItemSelected(Xamarin.ActionbarSherlockBinding.Views.IMenuItem item)
        {
            int itemId = item.ItemId;
            if (itemId == Android.Resource.Id.Home)
            {
                // The home button toggles the drawer that holds the TV list.
                if (mDrawerLayout.IsDrawerOpen(lstTVs))
                {
                    mDrawerLayout.CloseDrawer(lstTVs);
                }
                else
                {
                    mDrawerLayout.OpenDrawer(lstTVs);
                }
            }

            // Returns true for every item, not only Home, so no item reaches the base handler.
            return true;
        }


        public void DisplayTVInfo(Television tv)
        {
            TextView tvName = FindViewById<TextView>(Resource.Id.tvFriendlyName);
            TextView tvIP = FindViewById<TextView>(Resource.Id.tvIP);
            TextView tvID = FindViewById<TextView>(Resource.Id.tvSerialNumber);

            tvName.Text = "TV Name: " + tv.Name;
            tvIP.Text = "TV IP: " + tv.IPAddress;
            tvID.Text = "TV Serial # " + tv.SerialNumber;

            // Closing the drawer brings the details into view when this runs while the list is
            // open.
            this.mDrawerLayout.CloseDrawer(lstTVs);

        }

    }
}
