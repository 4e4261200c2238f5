// Stand-in for Xamarin.Android's Mono.Android: android.util.SparseArray<E> (int keys to values).
using System.Collections.Generic;

namespace Android.Util
{
	public class SparseArray<E> : SparseArray where E : Java.Lang.Object
	{
		readonly Dictionary<int, E> map = new Dictionary<int, E> ();

		public void Put (int key, E value) => map [key] = value;

		public E Get (int key) => map.TryGetValue (key, out var v) ? v : null;
	}
}
