// Stand-in for Xamarin.Android's Mono.Android: the android.widget classes the app uses: text,
// buttons, check boxes, images, linear layout, lists with adapters, and toasts.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		public TextView (Context context) : base (context) { }

		string text = "";
		public string Text { get => text; set => text = value ?? ""; }

		public string Hint { get; set; }

		/// <summary>
		/// Does nothing in this stub, unlike Android, which redraws the text in the given color.
		/// </summary>
		public void SetTextColor (Color color) { }
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract class CompoundButton : Button
	{
		protected CompoundButton (Context context) : base (context) { Clickable = true; }

		public bool Checked { get; set; }

		/// <summary>A tap toggles the state, then the click listener runs.</summary>
		public override bool PerformClick ()
		{
			Checked = !Checked;
			base.PerformClick ();
			return true;
		}
	}

	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }

		/// <summary>The drawable resource shown (drawables are blank placeholders), or 0 for a bitmap.</summary>
		internal int ImageResource { get; private set; }

		internal Bitmap Bitmap { get; private set; }

		public void SetImageResource (int resId)
		{
			ImageResource = resId;
			Bitmap = null;
		}

		public void SetImageBitmap (Bitmap bm)
		{
			Bitmap = bm;
			ImageResource = 0;
		}
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public class ScrollView : ViewGroup
	{
		public ScrollView (Context context) : base (context) { }
	}

	public interface IListAdapter : IJavaObject
	{
		int Count { get; }
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		public abstract int Count { get; }
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
	}

	public class ArrayAdapter<T> : BaseAdapter
	{
		readonly Context context;
		readonly int resource;
		readonly IList<T> objects;

		public ArrayAdapter (Context context, int textViewResourceId, T[] objects)
		{
			this.context = context;
			resource = textViewResourceId;
			this.objects = objects;
		}

		public override int Count => objects.Count;

		public override long GetItemId (int position) => position;

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var v = (TextView) (convertView ?? LayoutInflater.From (context).Inflate (resource, parent, false));
			v.Text = objects [position]?.ToString ();
			return v;
		}
	}

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView (Context context) : base (context) { }

		public interface IOnItemLongClickListener : IJavaObject
		{
			bool OnItemLongClick (AdapterView parent, View view, int position, long id);
		}
	}

	[Register ("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public abstract class AbsListView : AdapterView
	{
		protected AbsListView (Context context) : base (context) { }

		public interface IOnScrollListener : IJavaObject
		{
			void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
			void OnScrollStateChanged (AbsListView view, ScrollState scrollState);
		}
	}

	public enum ScrollState
	{
		Idle = 0,
		TouchScroll = 1,
		Fling = 2,
	}

	/// <summary>Shows every row; rows are laid out again, reusing the old row views, when the adapter is set.</summary>
	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public class ListView : AbsListView
	{
		IListAdapter adapter;
		AbsListView.IOnScrollListener scroll;

		public ListView (Context context) : base (context) { }

		public IListAdapter Adapter {
			get => adapter;
			set {
				adapter = value;
				var old = Enumerable.Range (0, ChildCount).Select (GetChildAt).ToList ();
				RemoveAllViews ();
				// Builds a view for every row at once, reusing the old child at the same index,
				// unlike Android's ListView, which creates only the rows that fit on screen.
				for (int i = 0; adapter != null && i < adapter.Count; i++)
					AddView (adapter.GetView (i, i < old.Count ? old [i] : null, this));
				ReportScroll ();
			}
		}

		public int Count => adapter?.Count ?? 0;

		public int FirstVisiblePosition { get; private set; }

		public void SetOnScrollListener (AbsListView.IOnScrollListener l) => scroll = l;

		public void SetSelectionFromTop (int position, int y)
		{
			// The y offset is ignored in this stub, unlike Android, which places the row y pixels
			// below the list's top edge.
			FirstVisiblePosition = Math.Max (0, Math.Min (position, Count - 1));
			ReportScroll ();
		}

		/// <summary>
		/// Counts every row from the first visible one to the end as visible, so with 10 rows and
		/// FirstVisiblePosition 3 it reports 7, unlike Android, which counts only the rows on
		/// screen.
		/// </summary>
		void ReportScroll () => scroll?.OnScroll (this, FirstVisiblePosition, ChildCount - FirstVisiblePosition, Count);
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast (string text) { this.text = text; }

		/// <summary>
		/// Context and duration are ignored in this stub, unlike Android, which keeps the duration
		/// for how long the toast is shown.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		public void Show ()
		{
			// Records the text in the shared list and logs it instead of showing a popup as
			// Android does.
			lock (PhoneSystem.Toasts)
				PhoneSystem.Toasts.Add (text);
			PhoneSystem.Log ("toast: " + text);
		}
	}
}
