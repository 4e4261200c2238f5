/*
 * Shows a fixed, numbered list of setup steps in the Help layout's text view when the activity is
 * created.
 */
using Android.App;
using Android.OS;
using Android.Widget;

namespace QuavilorTVNotifier
{
	[Activity (Label = "Getting Started")]
	public class HelpActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			// The layout has to be set before FindViewById, because the txt view is looked up
			// inside it.
			SetContentView (Resource.Layout.Help);

			TextView txtView = FindViewById<TextView> (Resource.Id.txt);
			
			// The steps are joined with CRLF separators into one string, so each numbered step
			// starts on its own line in the text view.
			txtView.Text = "1. Make sure Android phone and Quavilor TV are in the same network." +
			"\r\n2. Turn on TV." +
			"\r\n3. From the app's main screen, click on Select TVs. The app will take few seconds to detect available Quavilor TVs." +
			"\r\n4. Once detected, click on TV name." +
			"\r\n5. Press and hold TV name to see more details." +
			"\r\n6. The power button can turn TV on/off." +
			"\r\n7. Navigate back to select TVs screen." +
			"\r\n8. Click the phone menu button to view options available in \"Select TVs\" screen." +
			"\r\n9. Navigate back to main screen." +
			"\r\n10. Click Settings."+
			"\r\n11. Select the notify options as needed." +
			"\r\n12. For WhatsApp notifications, turn on DaldaZo service in Accessibility >> Services."+
			"\r\n13. Navigate back to main screen."+
			"\r\n14. Click Start Service." +
			"\r\n15. Click the test notify buttons to test connection to TV." +
			"\r\n16. Click Stop Service to stop notifying TV.";


		}
	}   
} 
