// Stand-in for Xamarin.Android's Mono.Android: android.os.Looper, Handler and Message. The app's
// main looper is one thread running posted work in time order: lifecycle calls, input, messages.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.App;
using Android.Runtime;

namespace Android.OS
{
	public sealed class Looper : Java.Lang.Object
	{
		[ThreadStatic] static Looper mine;
		readonly SortedDictionary<(long when, long seq), Action> queue = new SortedDictionary<(long, long), Action> ();
		readonly Thread thread;
		long seq;
		bool running, quit;

		internal Looper (string name)
		{
			thread = new Thread (Loop) { IsBackground = true, Name = name };
			thread.Start ();
		}

		public static Looper MainLooper => ActivityThread.Current?.Looper;

		public static Looper MyLooper () => mine;

		internal bool IsCurrent => System.Threading.Thread.CurrentThread == thread;

		internal void Post (Action work, long delayMillis = 0)
		{
			lock (queue) {
				if (quit)
					return;
				queue.Add ((SystemClock.UptimeMillis () + delayMillis, seq++), work);
				Monitor.PulseAll (queue);
			}
		}

		/// <summary>Runs work on this looper and waits for its result (now, when already on it).</summary>
		internal T Invoke<T> (Func<T> work)
		{
			if (IsCurrent)
				return work ();
			T result = default;
			System.Exception error = null;
			using var done = new ManualResetEventSlim ();
			Post (() => {
				try { result = work (); } catch (System.Exception e) { error = e; } finally { done.Set (); }
			});
			while (!done.Wait (100))
				if (quit)
					throw new InvalidOperationException ("The app's process has ended.");
			if (error != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (error).Throw ();
			return result;
		}

		/// <summary>True when nothing runs and nothing is due within the given time.</summary>
		internal bool IsIdle (long withinMillis)
		{
			lock (queue) {
				if (running)
					return false;
				foreach (var k in queue.Keys)
					return k.when > SystemClock.UptimeMillis () + withinMillis;
				return true;
			}
		}

		internal void Quit ()
		{
			lock (queue) {
				quit = true;
				queue.Clear ();
				Monitor.PulseAll (queue);
			}
		}

		void Loop ()
		{
			mine = this;
			while (true) {
				Action work;
				lock (queue) {
					running = false;
					while (true) {
						if (quit)
							return;
						if (queue.Count > 0) {
							using var e = queue.GetEnumerator ();
							e.MoveNext ();
							long wait = e.Current.Key.when - SystemClock.UptimeMillis ();
							if (wait <= 0) {
								work = e.Current.Value;
								queue.Remove (e.Current.Key);
								break;
							}
							Monitor.Wait (queue, (int) Math.Min (wait, 1000));
						} else
							Monitor.Wait (queue);
					}
					running = true;
				}
				try {
					work ();
				} catch (System.Exception ex) {
					ActivityThread.Crash (ex);
				}
			}
		}
	}

	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;
		readonly ICallback callback;

		public Handler () : this ((ICallback) null) { }

		public Handler (ICallback callback)
		{
			looper = Looper.MyLooper () ?? Looper.MainLooper;
			this.callback = callback;
		}

		public Message ObtainMessage () => new Message { Target = this };

		public bool SendMessage (Message msg)
		{
			msg.Target = this;
			looper.Post (() => DispatchMessage (msg));
			return true;
		}

		public bool Post (Action action)
		{
			looper.Post (action);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			looper.Post (action, delayMillis);
			return true;
		}

		public void DispatchMessage (Message msg)
		{
			if (callback == null || !callback.HandleMessage (msg))
				HandleMessage (msg);
		}

		public virtual void HandleMessage (Message msg) { }

		public interface ICallback : IJavaObject
		{
			bool HandleMessage (Message msg);
		}
	}

	public sealed class Message : Java.Lang.Object
	{
		Bundle data;

		public Handler Target { get; set; }

		public int What { get; set; }

		public Bundle Data {
			get => data ??= new Bundle ();
			set => data = value;
		}
	}

	public static class SystemClock
	{
		static readonly System.Diagnostics.Stopwatch boot = System.Diagnostics.Stopwatch.StartNew ();

		/// <summary>Milliseconds since the device started, counting sleep.</summary>
		public static long ElapsedRealtime () => boot.ElapsedMilliseconds;

		public static long UptimeMillis () => boot.ElapsedMilliseconds;
	}
}
