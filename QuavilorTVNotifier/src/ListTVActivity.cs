using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Util;

namespace QuavilorTVNotifier
{
	[Activity(Label =  "Select TVs", ScreenOrientation = ScreenOrientation.Portrait)]
	public class ListTVActivity : Android.App.ListActivity, Handler.ICallback, IMyActivity
	{
		private const int MAXTV = 5;
		public List<Television> items;
		public Handler handler;
		public bool canRead;
		public System.Object objLock;
		private MyApplication app;
		private DisplayThread th_Display;
		private PersonalMessageReceiverDiscovery pmd;
		private TVNotifierServiceConnection tvNotifierServiceConnection;
		private TVNotifierServiceBinder binder;
		private bool isBound;
		private EndlessScrollListener scrollListener;
		private ProgressDialog progDialog;

		public void SetTVNotifierServiceBinder (TVNotifierServiceBinder binder)
		{
			this.binder = binder;
		}

		public void SetIsBound (bool isBound)
		{
			this.isBound = isBound;
		}

		public bool IsBound ()
		{
			return this.isBound;
		}

		public MyApplication GetMyApplication ()
		{
			return this.app;
		}

		public TVNotifierServiceBinder GetTVNotifierServiceBinder ()
		{
			return this.binder;
		}

		public void OnActivityBound ()
		{
			binder.GetTVNotifierService ().SetSelectedTVs (app.tvList);
			app.UnBindToService (ref isBound, tvNotifierServiceConnection);
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			Stop ();
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			Start ();
		}

		private void Start ()
		{
			app = (MyApplication)this.Application;
			items = new List<Television> ();
			this.isBound = false;
			this.objLock = new System.Object();
			this.canRead = true;

			if (this.GetString(Resource.String.debug_mode) == "true") 
			{
				for(int i=0; i<20;i++)
				{
					FileOperation.Write(this, "tv"+i+";192.168.1."+i+";"+i);
				}
			}

			this.scrollListener = new EndlessScrollListener (this);
			this.ListView.SetOnScrollListener (this.scrollListener);
			handler = new Handler (this);
			
			th_Display = new DisplayThread (app, this);
			this.th_Display.Start ();
			
			Toast.MakeText (this, "Searching for Quavilor TVs...", ToastLength.Long).Show ();

			pmd = new PersonalMessageReceiverDiscovery (this);
			pmd.Start ();
		}

		private void Stop ()
		{
			PauseDisplay ();
			pmd.Stop();

			if (this.GetString(Resource.String.debug_mode) == "true") 
			{
				FileOperation.DeleteFile(this);
			}
		}

		public void OnTvViewClick (View v, int position)
		{
			lock (objLock) 
			{
				if (canRead)
					System.Threading.Monitor.Wait (objLock);
				
				Television tv = items [position];
				tv.Selected = !tv.Selected;
				StoreSelected(tv);
				
				app.BindToService(this, out tvNotifierServiceConnection);
				canRead = true;
				System.Threading.Monitor.Pulse (objLock);
			}
		}

		private void StoreSelected(Television tv)
		{
			if (app.tvList == null)
				app.tvList = new List<Television> ();
			
			if (tv.Selected) 
			{
				if(!app.tvList.Contains(tv))
					app.tvList.Add (tv);
			}
			else
			{
				if(app.tvList.Contains(tv))
					app.tvList.Remove(tv);
			}
		}

		public void RemoveTvView (int position)
		{
			lock (objLock) 
			{
				if (canRead)
					System.Threading.Monitor.Wait (objLock);

				Television tv = items [position];
				tv.Selected = false;
				StoreSelected (tv);

				this.items.Remove (tv);
				FileOperation.UpdateFile (this, items);

				app.BindToService(this, out tvNotifierServiceConnection);
				canRead = true;
				System.Threading.Monitor.Pulse (objLock);
			}
		}

		public void ShowSelectedTVDetails(Television selectedTV)
		{
			Android.Content.Intent intent = new Intent(this, typeof(SelectedTVActivity));
			intent.PutParcelableArrayListExtra ("allTVs", (System.Collections.Generic.IList<Android.OS.IParcelable>)this.items.ToArray ());
			intent.PutExtra ("selectedTV", (Android.OS.IParcelable)selectedTV);
			StartActivity (intent);
		}

		public void PauseDisplay()
		{
			if (this.th_Display != null) 
				this.th_Display.Shutdown ();
			this.th_Display = null;
		}

		private void DisplayList ()
		{  
			if (items.Count == 0) 
			{
				ListAdapter = null;
			}
			else
			{
				ListAdapter = new ListTVAdapter (this, items.ToArray ());
				ListView.SetSelectionFromTop(scrollListener.Index, scrollListener.Top);
			}
			if (progDialog != null)
				progDialog.Dismiss ();
		}

		public bool HandleMessage (Message msg)
		{
			Bundle bundle = msg.Data;
			int id = bundle.GetInt ("id");
			
			if (id == 0) 
			{
				progDialog = app.LaunchRingDialog(this, "Refreshing...");
			}
			else
			{
				DisplayList ();
			}
			
			return true;
		}

		public override Boolean OnCreateOptionsMenu (Android.Views.IMenu menu)
		{
			MenuInflater inflater = this.MenuInflater;
			inflater.Inflate (Resource.Menu.list_tv, menu);
			return true;
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			Android.App.AlertDialog dialog;
			Button button;
			switch (item.ItemId) 
			{
				case Resource.Id.menuAdd:
					LayoutInflater layoutInflater = LayoutInflater.From (this);
					View addTVView = layoutInflater.Inflate (Resource.Layout.addtv, null);
					dialog = new Android.App.AlertDialog.Builder (this).Create ();
					dialog.SetTitle ("Add TV");
					dialog.SetView (addTVView);

					EditText txtTVName = (EditText)addTVView.FindViewById (Resource.Id.txtTVName);
					EditText txtUserInputTVIP = (EditText)addTVView.FindViewById (Resource.Id.txtUserInputTVIP);
					EditText txtUserInputTVSerial = (EditText)addTVView.FindViewById (Resource.Id.txtUserInputTVSerial);

					dialog.SetCancelable (false);
					dialog.SetButton2 ("OK", (s, ev) => {
						Television newTV = new Television();
						newTV.IPAddress = txtUserInputTVIP.Text;
						newTV.Name = txtTVName.Text;
						newTV.SerialNumber = txtUserInputTVSerial.Text;

						if(!newTV.IsValid())
						{
							Toast.MakeText(this, "Could not add TV. Some entries are empty.", ToastLength.Short).Show();
							dialog.Dismiss();
							return;
						}

						lock (objLock) 
						{
							if (canRead)
								System.Threading.Monitor.Wait (objLock);
							
							if(!items.Contains(newTV))
							{
								FileOperation.Write(this, newTV.Name + ";" + newTV.IPAddress + ";" +newTV.SerialNumber);
							} else {
								Toast.MakeText(this, "TV with same serial# exists.", ToastLength.Short).Show();
							}
							canRead = true;
							System.Threading.Monitor.Pulse (objLock);
						}
						dialog.Dismiss ();
					});
					dialog.SetButton ("Cancel", (s, ev) => { 
						dialog.Dismiss ();
					});
					dialog.SetButton3 ("Verify", (s, ev) => {						
					});
					dialog.Show();
					button = dialog.GetButton (System.Convert.ToInt32 (Android.Content.DialogButtonType.Neutral));
					button.Click += delegate {
						if(MyRequest.IsValid(txtUserInputTVIP.Text))
						{
							Toast.MakeText (this, "Verification successful.", ToastLength.Short).Show ();		
						}
						else
						{
							Toast.MakeText (this, "Verification failed.", ToastLength.Short).Show ();		
						}
					};
					return true;
				case Resource.Id.menuRemove:
					lock (objLock) 
					{
						if (canRead)
							System.Threading.Monitor.Wait (objLock);
						
						for(int i=0; i<items.Count; i++)
						{
							Television remTV = items[i];
							if(remTV.Selected)
							{
								remTV.Selected = false;
								StoreSelected(remTV);
								this.items.Remove (remTV);
								i--;
							}
						}
						FileOperation.UpdateFile (this, items);
						
						app.BindToService(this, out tvNotifierServiceConnection);
						canRead = true;
						System.Threading.Monitor.Pulse (objLock);
					}
					return true;
				case Resource.Id.menuSelectAll:
					ModifyAllTVs (true);				
					return true;
				case Resource.Id.menuUnselectAll:
					ModifyAllTVs (false);				
					return true;
				case Resource.Id.menuRefresh:
					pmd.Stop();
					pmd.Start();
					Toast.MakeText(this, "Searching for Quavilor TVs...", ToastLength.Long).Show ();
					return true;
			}
			return base.OnOptionsItemSelected (item);
		}

		private void ModifyAllTVs (bool selected)
		{			
			lock (objLock) 
			{
				if (canRead)
					System.Threading.Monitor.Wait (objLock);
				
				for(int i=0; i<items.Count; i++)
				{
					Television tv = items [i];
					tv.Selected = selected;
					StoreSelected(tv);
				}
				
				app.BindToService(this, out tvNotifierServiceConnection);
				canRead = true;
				System.Threading.Monitor.Pulse (objLock);
			}
		}
	}
}
