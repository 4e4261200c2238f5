/*
 * Binder returned by TVNotifierService.OnBind; GetTVNotifierService hands clients the service
 * instance it wraps.
 */
using Android.OS;
using DaldaZo;

namespace QuavilorTVNotifier
{
	public class TVNotifierServiceBinder : Binder
	{
		private TVNotifierService service;

		public TVNotifierServiceBinder(TVNotifierService service)
			: base()
		{
			this.service = service;
		}

		public TVNotifierService GetTVNotifierService()
		{
			return service;
		}
	}
}
