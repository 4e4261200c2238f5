/*
 * Application-wide state and helpers shared by the app's activities: the TV list, the paths of the
 * TV and settings files, the loaded settings and a Facebook helper. Binding to the notifier
 * service happens only after checking that it is already running, by matching the service's class
 * name. Unbinding calls the connection's disconnect callback itself, then unbinds and clears the
 * caller's flag. When the app terminates, both stored files are deleted. Static and instance
 * helpers build the purchase prompt and a spinner dialog.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


using Newtonsoft.Json;

using System.Collections.Generic;

namespace QuavilorTVNotifier
{
    [Application(Name = "my.MyApplication")]
    public class MyApplication : Application
    {
        public static long TriggerDelay = 3000;
        public static string TAG = "DaldaZo";

        public List<Television> tvList;

        public string filePathTVs;
        public string filePathSettings;

        public Settings settings;

        public MyFacebook myFacebook=null;

        public override void OnCreate()
        {
            base.OnCreate();           

        }

        public override void OnTerminate()
        {
            // Neither path is assigned here, so other code must set both before termination.
            FileOperation.DeleteFile(filePathTVs);
            FileOperation.DeleteFile(filePathSettings);        
        }


        public MyApplication(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer) { }


        public bool IsServiceRunning()
        {
            ActivityManager manager = (ActivityManager)GetSystemService(ActivityService);
            // Passing int.MaxValue asks for every running service, so the check only fails when no
            // entry's class name matches serviceName.
            foreach (ActivityManager.RunningServiceInfo service in manager.GetRunningServices(int.MaxValue))
            {
                if (service.Service.ClassName == DaldaZo.TVNotifierService.serviceName)
                {
                    return true;
                }
            }

            return false;
        }

        public void BindToService(Activity activity, out TVNotifierServiceConnection tvNotifierServiceConnection)
        {
            // When the service is not running, the out connection is null and nothing is bound, so
            // callers must check for null.
            if (IsServiceRunning() == false)
            {
                tvNotifierServiceConnection = null;
                return;
            }

            Intent serviceIntent = new Intent(activity, typeof(global::DaldaZo.TVNotifierService));

            // The as cast gives null for an activity that does not implement IMyActivity, and that
            // null reaches the connection.
            IMyActivity myActivity = activity as IMyActivity;
            tvNotifierServiceConnection = new TVNotifierServiceConnection(myActivity, null);
            // default(Bind) carries no flags, so there is no AutoCreate and the bind reaches only
            // the service that is already running.
            BindService(serviceIntent, tvNotifierServiceConnection, default(Bind));
        }

        public void UnBindToService(ref bool isBound, TVNotifierServiceConnection tvNotifierServiceConnection)
        {
            if (isBound == true)
            {
                // Android does not deliver OnServiceDisconnected for a normal unbind, so it is
                // invoked here to run the connection's cleanup first.
                tvNotifierServiceConnection.OnServiceDisconnected(null);
                UnbindService(tvNotifierServiceConnection);
                // Clearing the ref flag makes a second call do nothing.
                isBound = false;

            }
        }

        public static void BuyFullVersion(Activity activity)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(activity);
            AlertDialog dialog = builder.Create();
            dialog.SetIcon(Resource.Drawable.Icon);
            dialog.SetMessage("In order to use this feature, please buy the full version.");
            dialog.SetButton("Buy Now", (s, ev) =>
            {
                var uri = Android.Net.Uri.Parse("");
                var intent = new Intent(Intent.ActionView, uri);
                activity.StartActivity(intent);
                dialog.Dismiss();

            });
            dialog.SetButton2("Later", (s, ev) =>
            {
                dialog.Dismiss();

            });

            dialog.Show();

        }

        /// <summary>
        /// The dialog is already showing when it is returned, and the caller must dismiss it.
        /// </summary>
        public ProgressDialog LaunchRingDialog(Context context, string message)
        {
            ProgressDialog dlg = new ProgressDialog(context);
            dlg.SetProgressStyle(ProgressDialogStyle.Spinner);   
            dlg.SetMessage(message);
            dlg.Show();

            return dlg;
        }
    }

}
