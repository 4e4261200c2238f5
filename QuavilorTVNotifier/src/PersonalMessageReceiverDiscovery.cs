/*
 * Runs a UPnP control point for Television.DeviceType devices on a background thread, refreshing
 * every two seconds while IsRunning holds. Devices it finds reach UPnPDeviceHandler, which adds
 * them to the list activity. Stop clears the flag, stops the control point and joins the thread.
 */
using System.Threading;
using Velrevan.Upnp;

namespace QuavilorTVNotifier
{
	internal class PersonalMessageReceiverDiscovery
	{
		private UPnPControlPoint mControlPoint;
		private UPnPDeviceHandler mDeviceHandler;        
		private Thread th_Start;
        private volatile bool IsRunning; 

		public PersonalMessageReceiverDiscovery(ListTVActivity context)
		{
            IsRunning = false;
            mDeviceHandler = new UPnPDeviceHandler(context);
		}
        
		public void Start()
		{
		    IsRunning = true;
			th_Start = new Thread(StartHelper);
			th_Start.Start();
		}

		public void Stop()
		{
		    IsRunning = false;
            // The polling thread may clear the field meanwhile, so it is read once.
            UPnPControlPoint cp = mControlPoint;
            if (cp != null)
                cp.Stop();
            if (th_Start != null)
		        th_Start.Join();
		}

		#region Private Methods

		void StartHelper()
		{
			mControlPoint = new UPnPControlPoint(Television.DeviceType , mDeviceHandler);
		    while (IsRunning)
		    {
		        // Join in Stop may wait up to one sleep, about two seconds, for the loop to see
		        // the cleared flag.
		        Thread.Sleep(2000);
		        mControlPoint.Refresh();
		    }
			mControlPoint.Stop();
            mControlPoint = null;
		}
     
		#endregion
	}
}
