// Stand-in for Xamarin.Android's Mono.Android: android.view.LayoutInflater (layout XML from the
// app's Resources folder becomes views with their ids), MenuInflater and the options menu.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.Views
{
	public class LayoutInflater : Java.Lang.Object
	{
		static Dictionary<string, Type> views;
		readonly Context context;

		LayoutInflater (Context context) { this.context = context; }

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			// When the view is not attached, root goes unused here; Android still takes layout
			// parameters from it.
			var view = Make (context.Resources.Xml (resource, "layout"));
			if (attachToRoot && root != null) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		View Make (XElement e)
		{
			var view = (View) Activator.CreateInstance (ViewType (e.Name.LocalName), context);
			var res = context.Resources;
			// Only the id, visibility, text, hint, checked and src attributes are applied, and any
			// other is ignored. Hint keeps an @string/ reference as literal text, while Android
			// applies every attribute and resolves references in all of them.
			foreach (var a in e.Attributes ().Where (a => a.Name.Namespace == PhoneSystem.A)) {
				var v = a.Value;
				switch (a.Name.LocalName) {
				case "id": view.Id = res.IdOf (v); break;
				case "visibility": view.Visibility = Enum.Parse<ViewStates> (v, true); break;
				case "text" when view is TextView t: t.Text = v.StartsWith ("@string/") ? res.GetString (res.IdOf (v)) : v; break;
				case "hint" when view is TextView t: t.Hint = v; break;
				case "checked" when view is CompoundButton c: c.Checked = v == "true"; break;
				case "src" when view is ImageView i: i.SetImageResource (res.IdOf (v)); break;
				}
			}
			foreach (var child in e.Elements ())
				((ViewGroup) view).AddView (Make (child));
			return view;
		}

		/// <summary>A layout tag names a class: plainly for android.widget, android.view and android.webkit, else in full.</summary>
		static Type ViewType (string tag)
		{
			lock (typeof (LayoutInflater)) {
				views ??= AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic).SelectMany (a => a.GetTypes ())
					.Select (t => (t, r: t.GetCustomAttribute<RegisterAttribute> (false)))
					.Where (x => x.r != null && typeof (View).IsAssignableFrom (x.t))
					.GroupBy (x => x.r.Name).ToDictionary (g => g.Key, g => g.First ().t);
			}
			foreach (var name in tag.Contains ('.') ? new [] { tag } : new [] { "android.widget." + tag, "android.view." + tag, "android.webkit." + tag })
				if (views.TryGetValue (name.Replace ('.', '/'), out var t))
					return t;
			throw new InflateException ("Error inflating class " + tag);
		}
	}

	public class InflateException : Java.Lang.RuntimeException
	{
		public InflateException (string message) : base (message) { }
	}

	public class MenuInflater : Java.Lang.Object
	{
		readonly Context context;

		public MenuInflater (Context context) { this.context = context; }

		public void Inflate (int menuRes, IMenu menu)
		{
			var res = context.Resources;
			foreach (var item in res.Xml (menuRes, "menu").Elements ("item")) {
				var title = (string) item.Attribute (PhoneSystem.A + "title");
				((Menu) menu).Items.Add (new MenuItem (res.IdOf ((string) item.Attribute (PhoneSystem.A + "id")),
					title != null && title.StartsWith ("@string/") ? res.GetString (res.IdOf (title)) : title));
			}
		}
	}

	public interface IMenu : IJavaObject
	{
	}

	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		string Title { get; }
	}

	internal sealed class Menu : Java.Lang.Object, IMenu
	{
		internal readonly List<MenuItem> Items = new List<MenuItem> ();
	}

	internal sealed class MenuItem : Java.Lang.Object, IMenuItem
	{
		public MenuItem (int id, string title)
		{
			ItemId = id;
			Title = title;
		}

		public int ItemId { get; }

		public string Title { get; }
	}
}
