using System.Threading;
using Android.AccessibilityServices;
using Android.App;
using Android.Content;
using Android.Views.Accessibility;
using DaldaZo;

namespace QuavilorTVNotifier
{
	/// <summary>
	/// Accessibility service (Accessibility >> Services >> DaldaZo) that forwards WhatsApp
	/// notifications: it binds to the running notifier service, which notifies the selected TVs.
	/// </summary>
	[Service(Label = "DaldaZo")]
	public class MyAccessibilityService : AccessibilityService, IMyAccessibilityService
	{
		private const string WhatsAppPackage = "com.whatsapp";
		private TVNotifierServiceConnection connection;
		private TVNotifierServiceBinder binder;
		private bool isBound;
		private string message;

		public override void OnAccessibilityEvent(AccessibilityEvent e)
		{
			if (e.EventType != EventTypes.NotificationStateChanged || e.PackageName != WhatsAppPackage)
				return;
			message = string.Join(" ", e.Text);
			// A bind still pending sends the latest message; flags of zero never start the service.
			if (connection != null || !((MyApplication)Application).IsServiceRunning())
				return;
			connection = new TVNotifierServiceConnection(null, this);
			BindService(new Intent(this, typeof(TVNotifierService)), connection, default(Bind));
		}

		public override void OnInterrupt()
		{
		}

		/// <summary>
		/// Called once bound: sends off the UI thread, then unbinds.
		/// </summary>
		public void NotifyTV()
		{
			Category category = new Category { catType = CategoryType.WhatsApp, calleeName = "WhatsApp", body = message };
			TVNotifierService service = binder.GetTVNotifierService();
			new Thread(() => service.NotifyTV(category)).Start();
			connection.OnServiceDisconnected(null);
			UnbindService(connection);
			connection = null;
		}

		public void SetTVNotifierServiceBinder(TVNotifierServiceBinder binder)
		{
			this.binder = binder;
		}

		public void SetIsBound(bool isBound)
		{
			this.isBound = isBound;
		}

		public bool IsBound()
		{
			return isBound;
		}

		public TVNotifierServiceBinder GetTVNotifierServiceBinder()
		{
			return binder;
		}
	}
}
