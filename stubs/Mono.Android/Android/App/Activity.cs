// Stand-in for Xamarin.Android's Mono.Android: android.app.Activity, ListActivity, Application and
// Service, with the lifecycle the app's process drives on its main looper.
using System;
using System.Reflection;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context
	{
		internal Activity Caller;
		internal int RequestCode = -1;
		internal Result ResultCode = Result.Canceled;
		internal Intent ResultData;
		internal bool Resumed;
		internal Menu OptionsMenu;
		bool finished;
		string title;
		View content;

		public Activity () { }

		public Intent Intent { get; set; }

		public Application Application => Process.App;

		public string Title {
			get => title ?? GetType ().GetCustomAttribute<ActivityAttribute> ()?.Label ?? GetType ().Name;
			set => title = value;
		}

		public bool IsFinishing => finished;

		public MenuInflater MenuInflater => new MenuInflater (this);

		public LayoutInflater LayoutInflater => LayoutInflater.From (this);

		internal View Content => content;

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnPostCreate (Bundle savedInstanceState) { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

		public virtual void OnConfigurationChanged (Configuration newConfig) { }

		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;

		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		public virtual void OnBackPressed () => Finish ();

		public virtual void SetContentView (int layoutResID) => SetContentView (LayoutInflater.Inflate (layoutResID, null));

		public virtual void SetContentView (View view) => content = view;

		public virtual void SetTheme (int resid) { }

		public View FindViewById (int id) => content?.FindViewById (id);

		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public void RunOnUiThread (Action action)
		{
			if (Process.Looper.IsCurrent)
				action ();
			else
				Process.Looper.Post (action);
		}

		public override void StartActivity (Intent intent) => StartActivityForResult (intent, -1);

		public virtual void StartActivityForResult (Intent intent, int requestCode) => Process.StartActivity (intent, this, requestCode);

		public void SetResult ([GeneratedEnum] Result resultCode) => SetResult (resultCode, null);

		public void SetResult ([GeneratedEnum] Result resultCode, Intent data)
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		public virtual void Finish ()
		{
			if (finished)
				return;
			finished = true;
			Process.Finish (this);
		}

		internal void Attach (ActivityThread process, Intent intent, Activity caller, int requestCode)
		{
			Process = process;
			Intent = intent;
			Caller = caller;
			RequestCode = requestCode;
		}

		internal void PerformLaunch ()
		{
			OnCreate (null);
			OnStart ();
			OnPostCreate (null);
			Resumed = true;
			OnResume ();
		}

		internal void PerformRestart ()
		{
			OnRestart ();
			OnStart ();
			Resumed = true;
			OnResume ();
		}

		internal void PerformPause ()
		{
			if (!Resumed)
				return;
			Resumed = false;
			OnPause ();
		}

		internal void PerformStop () => OnStop ();

		internal void PerformDestroy () => OnDestroy ();

		internal void PerformResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);
	}

	[Register ("android/app/ListActivity", DoNotGenerateAcw = true)]
	public class ListActivity : Activity
	{
		ListView list;

		/// <summary>The screen's list: the content view's android:id/list, else a full-screen list made here.</summary>
		public ListView ListView {
			get {
				if (list == null) {
					list = FindViewById (Android.Resource.Id.List) as ListView;
					if (list == null)
						SetContentView (list = new ListView (this) { Id = Android.Resource.Id.List });
				}
				return list;
			}
		}

		public IListAdapter ListAdapter {
			get => ListView.Adapter;
			set => ListView.Adapter = value;
		}
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Context
	{
		public Application () { }

		public Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnCreate () { }

		/// <summary>Called only by an emulated process environment: the device's "terminate".</summary>
		public virtual void OnTerminate () { }
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : Context
	{
		public Application Application => Process.App;

		public virtual void OnCreate () { }

		[return: GeneratedEnum]
		public virtual StartCommandResult OnStartCommand (Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

		public abstract IBinder OnBind (Intent intent);

		public virtual bool OnUnbind (Intent intent) => false;

		public virtual void OnDestroy () { }
	}

	public enum StartCommandResult
	{
		StickyCompatibility = 0,
		Sticky = 1,
		NotSticky = 2,
		RedeliverIntent = 3,
	}

	[Flags]
	public enum StartCommandFlags
	{
		Redelivery = 1,
		Retry = 2,
	}

	public enum Result
	{
		Canceled = 0,
		Ok = -1,
		FirstUser = 1,
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Name { get; set; }
		public bool MainLauncher { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
		public string Name { get; set; }
	}
}
