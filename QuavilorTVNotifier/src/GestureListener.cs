using Android.Views;
using System;
using Android.App;
using Android.Widget;
using Android.Content;

namespace QuavilorTVNotifier
{
	public class GestureListener: GestureDetector.SimpleOnGestureListener, AdapterView.IOnItemLongClickListener
	{
		Television[] items;
		Activity context;

		private static int SWIPE_MIN_DISTANCE = 120; 
		private static int SWIPE_MAX_OFF_PATH = 250; 
		private static int SWIPE_THRESHOLD_VELOCITY = 200;
	    
		public GestureListener (Activity context, Television[] items)
		{
			this.items = items;
			this.context = context;
		}

		public override void OnLongPress(MotionEvent ev)
		{
		}
	    
		public override Boolean OnDown (MotionEvent e)
		{
			return true;
		}
	    
		public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) 
		{
			try {
				if (Math.Abs (e1.GetY () - e2.GetY ()) > SWIPE_MAX_OFF_PATH)
					return false;

				// right to left swipe
				if (e1.GetX () - e2.GetX () > SWIPE_MIN_DISTANCE && Math.Abs (velocityX) > SWIPE_THRESHOLD_VELOCITY) {
					Toast.MakeText (context, "Left Swipe", ToastLength.Short).Show ();
				} else if (e2.GetX () - e1.GetX () > SWIPE_MIN_DISTANCE && Math.Abs (velocityX) > SWIPE_THRESHOLD_VELOCITY) {
					Toast.MakeText (context, "Right Swipe", ToastLength.Short).Show ();
				}
			} 
			catch 
			{
			}
			return true;
		}

		public bool OnItemLongClick (AdapterView parent, View view, int position, long id)
		{
			Television tv = items [position];
			Android.App.AlertDialog dialog = new Android.App.AlertDialog.Builder (context).Create ();
			dialog.SetTitle ("TV Info");
			dialog.SetIcon (Resource.Drawable.search2);
			dialog.SetMessage ("Name: " + tv.Name + "\r\nIP: " + tv.IPAddress + "\r\nSerial# " + tv.SerialNumber);
			dialog.SetButton ("OK", (s, ev) => { 
				dialog.Dismiss ();
			});
			dialog.Show ();
			return true;
		}
	}
}
