/*
 * Subclasses ActionBarDrawerToggle without changing its behaviour. The constructor forwards the
 * activity, drawer layout, icon and both content-description resources, and the open and closed
 * overrides only call the base.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Views;

namespace QuavilorTVNotifier
{
    public class MyActionBarDrawerToggle : ActionBarDrawerToggle
    {
        public MyActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, int drawerImageRes, int openDrawerContentDescRes, int closeDrawerContentDescRes) : base(activity, drawerLayout, drawerImageRes, openDrawerContentDescRes, closeDrawerContentDescRes)
        {
        }

        /// <summary>
        /// Calling base keeps the toggle's own open and closed handling intact.
        /// </summary>
        public override void OnDrawerClosed(View drawerView)
        {
            base.OnDrawerClosed(drawerView);

        }

        public override void OnDrawerOpened(View drawerView)
        {
            base.OnDrawerOpened(drawerView);

        }
    }
}
