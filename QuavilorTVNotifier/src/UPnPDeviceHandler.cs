/*
 * Turns each device the control point reports into a Television, taking its name, host and serial
 * number, and adds it to the activity's items under objLock. Removals are ignored.
 */
using Velrevan.Upnp;

namespace QuavilorTVNotifier
{
	public class UPnPDeviceHandler : Java.Lang.Object, IUPnPDeviceHandler
	{
		readonly ListTVActivity context;
		
		public UPnPDeviceHandler (ListTVActivity context)
		{
			this.context = context;			
		}

		public void OnAddedDevice(UPnPDevice p0)
		{
			Television tv = new Television();
			tv.Name = p0.FriendlyName;
			tv.IPAddress = GetDeviceIP(p0.LocationURL);
		    tv.SerialNumber = p0.SerialNumber;

			lock (context.objLock)
			{
				// If the previous addition is still unread, it waits for the reader's Pulse before
				// adding; it then sets canRead and pulses the reader.
				if (context.canRead)
					System.Threading.Monitor.Wait(context.objLock);

				if (!context.items.Contains(tv))
				{
					context.items.Add(tv);
				}

				context.canRead = true;
				System.Threading.Monitor.Pulse(context.objLock);
			}
		}

	    public void OnRemovedDevice(UPnPDevice p0)
	    {
	    }

		string GetDeviceIP(string url)
	    {
	        // Host keeps only the address from the location URL, dropping scheme, port and path.
	        return new System.Uri(url).Host;
	    }
	}
}
