// Stand-in for the ActionBarSherlock binding (Xamarin.ActionbarSherlockBinding): SherlockActivity,
// its action bar and menu item. Tapping the action bar's home reaches OnOptionsItemSelected with
// the item android.R.id.home.
using Android.Runtime;
using Xamarin.ActionbarSherlockBinding.Views;

namespace Xamarin.ActionbarSherlockBinding.App
{
	public class SherlockActivity : Android.App.Activity
	{
		ActionBar actionBar;

		public ActionBar SupportActionBar => actionBar ??= new ActionBar (this);

		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		public override bool OnOptionsItemSelected (Android.Views.IMenuItem item) => OnOptionsItemSelected (new MenuItem (item));

		sealed class MenuItem : Java.Lang.Object, IMenuItem
		{
			readonly Android.Views.IMenuItem item;

			public MenuItem (Android.Views.IMenuItem item) { this.item = item; }

			public int ItemId => item.ItemId;
		}
	}

	public class ActionBar : Java.Lang.Object
	{
		readonly Android.App.Activity activity;

		internal ActionBar (Android.App.Activity activity) { this.activity = activity; }

		public string Title {
			get => activity.Title;
			set => activity.Title = value;
		}

		/// <summary>
		/// This stub does nothing here; ActionBarSherlock shows the up indicator beside the home
		/// icon.
		/// </summary>
		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) { }

		public void SetHomeButtonEnabled (bool enabled) { }
	}
}

namespace Xamarin.ActionbarSherlockBinding.Views
{
	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
	}
}
