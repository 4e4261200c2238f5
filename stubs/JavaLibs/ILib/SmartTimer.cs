// Stands in for velrevan.ILib's SmartTimer and its SmartTimerObject, SmartTimerComparator and
// SmartTimer_Task: objects that expire after their timeout (in milliseconds), in time order.
using System;
using System.Collections.Generic;
using System.Threading;

namespace velrevan.ILib
{
	public class SmartTimerObject
	{
		static long sequence;

		public object mUserObject;
		public int mTimeout;
		public SmartTimerHandler userCallback;
		internal readonly long due, order;

		public SmartTimerObject (object userObject, int timeout, SmartTimerHandler callback)
		{
			mUserObject = userObject;
			mTimeout = timeout;
			userCallback = callback;
			due = Environment.TickCount64 + timeout;
			order = Interlocked.Increment (ref sequence);
		}
	}

	/// <summary>Earlier expiry first; of two equal, the one added first.</summary>
	public class SmartTimerComparator
	{
		public int compare (SmartTimerObject a, SmartTimerObject b)
		{
			int c = a.due.CompareTo (b.due);
			return c != 0 ? c : a.order.CompareTo (b.order);
		}
	}

	public class SmartTimer_Task
	{
		readonly SmartTimer owner;

		public SmartTimer_Task (SmartTimer owner) { this.owner = owner; }

		public void run () => owner.Expire ();
	}

	public class SmartTimer
	{
		readonly List<SmartTimerObject> pending = new List<SmartTimerObject> ();
		readonly SmartTimerComparator comparator = new SmartTimerComparator ();
		readonly object firing = new object ();
		readonly Timer timer;

		public SmartTimer ()
		{
			timer = new Timer (_ => new SmartTimer_Task (this).run ());
		}

		/// <summary>Starts (or starts again) the object's timeout.</summary>
		public void AddObject (object obj, int timeout, SmartTimerHandler handler)
		{
			var o = new SmartTimerObject (obj, timeout, handler);
			lock (pending) {
				pending.RemoveAll (x => Equals (x.mUserObject, obj));
				int i = pending.FindIndex (x => comparator.compare (o, x) < 0);
				pending.Insert (i < 0 ? pending.Count : i, o);
				Arm ();
			}
		}

		public void RemoveObject (object obj)
		{
			lock (pending)
				pending.RemoveAll (x => Equals (x.mUserObject, obj));
		}

		/// <summary>Drops every pending object without calling its handler.</summary>
		public void Flush ()
		{
			lock (pending)
				pending.Clear ();
		}

		void Arm ()
		{
			if (pending.Count > 0)
				timer.Change (Math.Max (0, pending [0].due - Environment.TickCount64), Timeout.Infinite);
		}

		internal void Expire ()
		{
			lock (firing) {
				while (true) {
					SmartTimerObject next;
					lock (pending) {
						if (pending.Count == 0 || pending [0].due > Environment.TickCount64) {
							Arm ();
							return;
						}
						next = pending [0];
						pending.RemoveAt (0);
					}
					try {
						next.userCallback.OnSmartTimerExpired (next.mUserObject);
					} catch (Exception e) {
						Console.Error.WriteLine ("Exception in SmartTimer handler: " + e);
					}
				}
			}
		}
	}
}
