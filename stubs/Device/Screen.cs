// Stand-in for the phone's screen: prints what the app shows (the screen on top, its views by
// their Resource.Id names with text, check state and visibility, the open dialog and new toasts).
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Android.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Device
{
	public sealed partial class Phone
	{
		/// <summary>The screen as text.</summary>
		public string Screen ()
		{
			var t = ActivityThread.Current;
			if (t == null)
				return "== home screen (the app is not running: 'start' opens it) ==\n";
			return t.Looper.Invoke (() => {
				var s = new StringBuilder ();
				var top = t.Top;
				if (top == null)
					s.AppendLine ("== home screen (no screen of the app is open: 'start' opens it) ==");
				else if (top is OutsideActivity)
					s.AppendLine ("== " + top + " ('back' returns) ==");
				else {
					s.AppendLine ("== " + top.Title + " [" + top.GetType ().Name + "] ==");
					Print (s, top.Content, 1);
				}
				if (Dialog is AlertDialog d) {
					s.AppendLine ("-- dialog" + (d.TitleText != null ? ": " + d.TitleText : "") + (d.IconId != 0 ? " (icon " + Name (d.IconId) + ")" : "") + " --");
					if (d.MessageText != null)
						foreach (var line in d.MessageText.Replace ("\r\n", "\n").Split ('\n'))
							s.AppendLine ("  " + line);
					Print (s, d.View, 1);
					if (d.Buttons.Count > 0)
						s.AppendLine ("  buttons: " + string.Join (" | ", d.Buttons.Values.Select (b => b.Text)));
				}
				lock (PhoneSystem.Toasts) {
					foreach (var toast in PhoneSystem.Toasts.Skip (toastsShown))
						s.AppendLine ("toast: " + toast);
					toastsShown = PhoneSystem.Toasts.Count;
				}
				return s.ToString ();
			});
		}

		/// <summary>How the screen shows one view: its id, class, text or image, check state and visibility.</summary>
		public string Shows (string id)
		{
			return App.Looper.Invoke (() => Describe (Find (id)));
		}

		void Print (StringBuilder s, View v, int depth)
		{
			if (v == null)
				return;
			var line = Describe (v);
			if (line != null)
				s.Append (' ', depth * 2).AppendLine (line);
			if (v.Visibility == ViewStates.Gone || !(v is ViewGroup g))
				return;
			for (int i = 0; i < g.ChildCount; i++) {
				var c = g.GetChildAt (i);
				if (g is ListView)
					s.Append (' ', depth * 2 + 2).AppendLine ("row " + i + ":");
				if (g.IsChildShown (c))
					Print (s, c, depth + (line != null ? 1 : 0) + (g is ListView ? 1 : 0));
				else
					s.Append (' ', depth * 2 + 2).AppendLine ("(closed drawer)");
			}
		}

		string Describe (View v)
		{
			var id = Name (v.Id);
			string what = v switch {
				ListView l => "list, " + l.Count + " rows",
				CompoundButton c => (c.Checked ? "[x] " : "[ ] ") + Quote (c.Text),
				EditText e => Quote (e.Text) + (e.Text == "" && e.Hint != null ? " (hint: " + e.Hint + ")" : ""),
				TextView x => Quote (x.Text),
				ImageView i => i.Bitmap != null ? "image " + i.Bitmap.Width + "x" + i.Bitmap.Height : "image " + (Name (i.ImageResource) ?? "none"),
				WebView w => "web page " + w.Url + (w.Page != null ? ": " + Regex.Replace (Regex.Replace (w.Page, "<[^>]*>", " "), @"\s+", " ").Trim () : ""),
				_ => null,
			};
			if (what == null && id == null)
				return null;
			return (id ?? "(no id)") + " " + v.GetType ().Name + (what != null ? " " + what : "")
				+ (v.Visibility != ViewStates.Visible ? " (" + v.Visibility.ToString ().ToLowerInvariant () + ")" : "");
		}

		static string Quote (string text) => "\"" + (text ?? "").Replace ("\r\n", "\\n").Replace ("\n", "\\n") + "\"";
	}
}
