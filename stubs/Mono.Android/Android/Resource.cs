// Stand-in for Xamarin.Android's Mono.Android: Android.Resource, the framework's resource ids the
// app names.
namespace Android
{
	public sealed class Resource
	{
		public sealed class Id
		{
			public const int Home = 16908332;
			public const int List = 16908298;
		}

		public sealed class Drawable
		{
			public const int IcDialogInfo = 17301659;
		}
	}
}
