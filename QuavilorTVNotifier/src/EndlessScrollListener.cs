using Android.Content;
using Android.Widget;

namespace QuavilorTVNotifier
{
	/// <summary>
	/// Remembers where the TV list was scrolled, so a rebuilt list returns to the same row: Index is
	/// the first visible row and Top its offset from the list's top edge.
	/// </summary>
	public class EndlessScrollListener : Java.Lang.Object, AbsListView.IOnScrollListener
	{
		public int Index;
		public int Top;

		public EndlessScrollListener(Context context)
		{
		}

		public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
		{
			Index = firstVisibleItem;
			Android.Views.View first = view.GetChildAt(0);
			Top = first == null ? 0 : first.Top - view.PaddingTop;
		}

		public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
		{
		}
	}
}
