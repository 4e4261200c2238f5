// Stand-in for Xamarin.Android's Mono.Android: android.view.MotionEvent, VelocityTracker,
// GestureDetector and the animation classes the app uses.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}

	public sealed class MotionEvent : Java.Lang.Object
	{
		float x, y;

		MotionEvent (long eventTime, MotionEventActions action, float x, float y)
		{
			EventTime = eventTime;
			Action = action;
			this.x = RawX = x;
			this.y = y;
		}

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
		{
			return new MotionEvent (eventTime, action, x, y);
		}

		public MotionEventActions Action { get; }

		public long EventTime { get; }

		/// <summary>The position on the screen; GetX is the position in the view the event was given to.</summary>
		public float RawX { get; }

		public float GetX () => x;

		public float GetY () => y;

		public void OffsetLocation (float deltaX, float deltaY)
		{
			x += deltaX;
			y += deltaY;
		}
	}

	public sealed class VelocityTracker : Java.Lang.Object
	{
		readonly List<(long t, float x)> moves = new List<(long, float)> ();

		VelocityTracker () { }

		public static VelocityTracker Obtain () => new VelocityTracker ();

		public float XVelocity { get; private set; }

		public void Clear () => moves.Clear ();

		public void AddMovement (MotionEvent e) => moves.Add ((e.EventTime, e.GetX ()));

		/// <summary>Speed over the recorded movements, in pixels per the given units of milliseconds.</summary>
		public void ComputeCurrentVelocity (int units)
		{
			// Only the first and last recorded points count, giving a plain average over the whole
			// gesture, and no Y velocity is kept; Android gives more weight to the most recent
			// movements.
			if (moves.Count < 2)
				return;
			var (t0, x0) = moves [0];
			var (t1, x1) = moves [moves.Count - 1];
			XVelocity = t1 == t0 ? 0 : (x1 - x0) * units / (t1 - t0);
		}
	}

	public class GestureDetector : Java.Lang.Object
	{
		/// <summary>
		/// The listener is dropped and no gesture is ever reported, unlike Android's detector,
		/// which calls it from events passed to its OnTouchEvent.
		/// </summary>
		public GestureDetector (IOnGestureListener listener) { }

		public interface IOnGestureListener : IJavaObject
		{
			bool OnDown (MotionEvent e);
			bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
			void OnLongPress (MotionEvent e);
		}

		public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
		{
			public virtual bool OnDown (MotionEvent e) => false;

			public virtual bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;

			public virtual void OnLongPress (MotionEvent e) { }
		}
	}
}

namespace Android.Views.Animations
{
	public abstract class Animation : Java.Lang.Object
	{
		internal IAnimationListener Listener;

		public long Duration { get; set; }

		public bool FillAfter { get; set; }

		public void SetAnimationListener (IAnimationListener listener) => Listener = listener;

		public interface IAnimationListener : IJavaObject
		{
			void OnAnimationEnd (Animation animation);
			void OnAnimationRepeat (Animation animation);
			void OnAnimationStart (Animation animation);
		}
	}

	public class TranslateAnimation : Animation
	{
		public TranslateAnimation (float fromXDelta, float toXDelta, float fromYDelta, float toYDelta) { }
	}
}
