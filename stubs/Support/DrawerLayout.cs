// Stand-in for Android Support v4 (Xamarin binding): DrawerLayout, whose children after the first
// are drawers shown only while open, and ActionBarDrawerToggle, the listener that follows them.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;

namespace Android.Support.V4.Widget
{
	[Register ("android/support/v4/widget/DrawerLayout", DoNotGenerateAcw = true)]
	public class DrawerLayout : ViewGroup
	{
		readonly HashSet<View> open = new HashSet<View> ();
		IDrawerListener listener;

		public DrawerLayout (Context context) : base (context) { }

		public void SetDrawerShadow (int shadowDrawable, int gravity) { }

		public void SetDrawerListener (IDrawerListener listener) => this.listener = listener;

		public bool IsDrawerOpen (View drawer) => open.Contains (drawer);

		/// <summary>
		/// Opening here calls only OnDrawerOpened, and at once; Android's DrawerLayout also reports
		/// OnDrawerSlide and OnDrawerStateChanged as the drawer moves.
		/// </summary>
		public void OpenDrawer (View drawer)
		{
			if (open.Add (drawer))
				listener?.OnDrawerOpened (drawer);
		}

		public void CloseDrawer (View drawer)
		{
			if (open.Remove (drawer))
				listener?.OnDrawerClosed (drawer);
		}

		protected override bool IsChildShown (View child) => GetChildAt (0) == child || open.Contains (child);

		public interface IDrawerListener : IJavaObject
		{
			void OnDrawerClosed (View drawerView);
			void OnDrawerOpened (View drawerView);
			void OnDrawerSlide (View drawerView, float slideOffset);
			void OnDrawerStateChanged (int newState);
		}
	}
}

namespace Android.Support.V4.App
{
	public class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.IDrawerListener
	{
		public ActionBarDrawerToggle (Activity activity, DrawerLayout drawerLayout, int drawerImageRes, int openDrawerContentDescRes, int closeDrawerContentDescRes) { }

		public virtual void OnDrawerClosed (View drawerView) { }

		public virtual void OnDrawerOpened (View drawerView) { }

		public virtual void OnDrawerSlide (View drawerView, float slideOffset) { }

		public virtual void OnDrawerStateChanged (int newState) { }

		/// <summary>Makes the home icon show the drawer's state; the device shows no icon.</summary>
		public void SyncState () { }

		public void OnConfigurationChanged (Configuration newConfig) => SyncState ();
	}
}
