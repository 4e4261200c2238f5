/*
 * Runs a background loop that reloads the television list each time the activity signals it
 * through a shared lock and flag. Each pass waits until the flag is set, posts handler message 0,
 * fills the activity's items from file, merges and marks the application's televisions, posts
 * message 1, then clears the flag and pulses. Shutdown sets the stop flag and wakes the loop so it
 * can exit.
 */
using Java.Lang;
using Android.OS;
using System.Collections.Generic;

namespace QuavilorTVNotifier
{
	class DisplayThread : Java.Lang.Thread
	{
		bool stopDisplay;
		MyApplication app;
		ListTVActivity context;
		Android.OS.Handler handler;

		public DisplayThread (MyApplication app, ListTVActivity context) : base ()
		{
			this.stopDisplay = false;
			this.app = app;
			this.context = context;
			this.handler = context.handler;
		}

		public override void Run ()
		{
			while(!this.stopDisplay)
			{
				lock(context.objLock)
				{
					if (context.canRead == false)
						System.Threading.Monitor.Wait (context.objLock);
					
					// Shutdown wakes the wait with PulseAll, so the flag is checked again before
					// any work is done.
					if(stopDisplay)
						break;
					
					if(handler != null)
					{
						Android.OS.Message msg = handler.ObtainMessage ();
						Android.OS.Bundle bundle = new Android.OS.Bundle ();
						bundle.PutInt ("id", 0);
						msg.Data = bundle;
						handler.SendMessage (msg);
					}
					
					List<Television> items = context.items;
					FileOperation.Read (context, items);
					
					if(app.tvList != null)
					{
						//consolidate with previously selected televisions
						foreach (Television t in app.tvList) 
						{
							if (!items.Contains (t))
								items.Add (t);
						}
					}

					if (app.tvList != null) 
					{
						// Marks each listed television that the application also holds, including
						// the ones just added above.
						foreach (Television t in items) 
						{
							if (app.tvList.Contains (t))
								t.Selected = true;
						}
					}
					
					if(stopDisplay)
						break;
					
					if(handler != null)
					{
						Android.OS.Message msg = handler.ObtainMessage ();
						Android.OS.Bundle bundle = new Android.OS.Bundle ();
						bundle.PutInt ("id", 1);
						msg.Data = bundle;
						handler.SendMessage (msg);
					}
					
					// Clearing the flag makes the next pass wait until the activity sets it again.
					context.canRead = false;
					System.Threading.Monitor.Pulse (context.objLock);
				}
				
				if(this.stopDisplay)
					return;
			}
		}

		public void Shutdown ()
		{
			this.stopDisplay = true;
			lock(context.objLock)
			{
				System.Threading.Monitor.PulseAll (context.objLock);
			}
			// Join blocks the caller until Run returns.
			Join ();
		}
	}
}
