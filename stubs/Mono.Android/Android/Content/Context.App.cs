// Stand-in for Xamarin.Android's Mono.Android: android.content.Context's members the app calls,
// answered by the app's process (files live under the device's data folder).
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string ActivityService = "activity";
		public const string AlarmService = "alarm";
		public const string TelephonyService = "phone";
		public const string LayoutInflaterService = "layout_inflater";

		ActivityThread process;

		internal ActivityThread Process {
			get => process ??= ActivityThread.Current;
			set => process = value;
		}

		public virtual string PackageName => Process.Package;

		public virtual PackageManager PackageManager => new PackageManager (Process);

		public virtual Resources Resources => Process.Resources;

		/// <summary>
		/// A new resolver on each read, where Android returns the context's single resolver; the
		/// stub resolver has no fields, so queries act the same.
		/// </summary>
		public virtual ContentResolver ContentResolver => new ContentResolver ();

		/// <summary>The app's private files folder, made on first use.</summary>
		public virtual Java.IO.File FilesDir {
			get {
				var dir = Path.Combine (PhoneSystem.DataDir, "data", PackageName, "files");
				Directory.CreateDirectory (dir);
				return new Java.IO.File (dir);
			}
		}

		public string GetString (int resId) => Resources.GetString (resId);

		public virtual Java.Lang.Object GetSystemService (string name) => Process.SystemService (this, name);

		public virtual void StartActivity (Intent intent) => Process.StartActivity (intent, null, -1);

		public virtual ComponentName StartService (Intent service) => Process.StartService (service);

		public virtual bool StopService (Intent service) => Process.StopService (service);

		public virtual bool BindService (Intent service, IServiceConnection conn, Bind flags) => Process.BindService (service, conn, flags);

		public virtual void UnbindService (IServiceConnection conn) => Process.UnbindService (conn);

		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter) => Process.RegisterReceiver (this, receiver, filter);

		public virtual void UnregisterReceiver (BroadcastReceiver receiver) => Process.UnregisterReceiver (receiver);

		public virtual void SendBroadcast (Intent intent) => Process.SendBroadcast (intent);
	}
}
