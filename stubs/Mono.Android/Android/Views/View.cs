// Stand-in for Xamarin.Android's Mono.Android: android.view.View and ViewGroup: ids, visibility,
// tags, position, listeners, and touch handling that turns a press into a click or a long click.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views.Animations;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public interface IViewParent : IJavaObject
	{
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		const int TouchSlop = 12, LongPressTimeout = 500;
		IOnClickListener click;
		IOnLongClickListener longClick;
		IOnTouchListener touch;
		bool pressed;
		float downX, downY;
		long downTime;
		float x;

		public View (Context context) { Context = context; }

		public Context Context { get; }

		public int Id { get; set; }

		public ViewStates Visibility { get; set; }

		public Java.Lang.Object Tag { get; set; }

		public IViewParent Parent { get; internal set; }

		public bool Clickable { get; set; }

		public bool Enabled { get; set; } = true;

		public int Top { get; internal set; }

		public int PaddingTop { get; private set; }

		internal Color Background { get; private set; }

		internal Animation Animation { get; private set; }

		public float GetX () => x;

		public void SetX (float x) => this.x = x;

		public void SetPadding (int left, int top, int right, int bottom) => PaddingTop = top;

		public virtual void SetBackgroundColor (Color color) => Background = color;

		public void SetOnClickListener (IOnClickListener l)
		{
			click = l;
			Clickable = true;
		}

		public void SetOnLongClickListener (IOnLongClickListener l) => longClick = l;

		public void SetOnTouchListener (IOnTouchListener l) => touch = l;

		public event EventHandler Click {
			add {
				if (!(click is ClickHandler h))
					SetOnClickListener (h = new ClickHandler ());
				h.Handler += value;
			}
			remove {
				if (click is ClickHandler h)
					h.Handler -= value;
			}
		}

		public virtual bool PerformClick ()
		{
			if (click == null)
				return false;
			click.OnClick (this);
			return true;
		}

		public bool PerformLongClick () => longClick != null && longClick.OnLongClick (this);

		/// <summary>A touch listener sees the event first; if it does not consume it, OnTouchEvent does.</summary>
		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			if (touch != null && Enabled && touch.OnTouch (this, e))
				return true;
			return OnTouchEvent (e);
		}

		/// <summary>Down then Up without moving past the slop clicks; held past the timeout it long-clicks first.</summary>
		public virtual bool OnTouchEvent (MotionEvent e)
		{
			if (!Enabled || !(Clickable || longClick != null))
				return false;
			switch (e.Action) {
			case MotionEventActions.Down:
				pressed = true;
				downX = e.GetX ();
				downY = e.GetY ();
				downTime = e.EventTime;
				break;
			case MotionEventActions.Move:
				if (Math.Abs (e.GetX () - downX) > TouchSlop || Math.Abs (e.GetY () - downY) > TouchSlop)
					pressed = false;
				break;
			case MotionEventActions.Up:
				if (pressed && !(e.EventTime - downTime >= LongPressTimeout && PerformLongClick ()))
					PerformClick ();
				pressed = false;
				break;
			default:
				pressed = false;
				break;
			}
			return true;
		}

		public virtual View FindViewById (int id) => id == Id ? this : null;

		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		/// <summary>Runs the animation on the main looper; its listener hears the start and, after Duration, the end.</summary>
		public void StartAnimation (Animation animation)
		{
			Animation = animation;
			animation.Listener?.OnAnimationStart (animation);
			Context.Process.Looper.Post (() => {
				if (Animation != animation)
					return;
				if (!animation.FillAfter)
					Animation = null;
				animation.Listener?.OnAnimationEnd (animation);
			}, animation.Duration);
		}

		public void ClearAnimation () => Animation = null;

		public interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}

		public interface IOnLongClickListener : IJavaObject
		{
			bool OnLongClick (View v);
		}

		public interface IOnTouchListener : IJavaObject
		{
			bool OnTouch (View v, MotionEvent e);
		}

		sealed class ClickHandler : Java.Lang.Object, IOnClickListener
		{
			public EventHandler Handler;

			public void OnClick (View v) => Handler?.Invoke (v, EventArgs.Empty);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }

		public int ChildCount => children.Count;

		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child)
		{
			child.Parent = this;
			child.Top = children.Count * 48;
			children.Add (child);
		}

		public void RemoveAllViews ()
		{
			foreach (var c in children)
				c.Parent = null;
			children.Clear ();
		}

		public override View FindViewById (int id)
		{
			if (id == Id)
				return this;
			foreach (var c in children) {
				var v = c.FindViewById (id);
				if (v != null)
					return v;
			}
			return null;
		}

		/// <summary>Whether a child is on screen now (a closed drawer's is not).</summary>
		protected internal virtual bool IsChildShown (View child) => true;
	}

	[Flags]
	public enum GravityFlags
	{
		Left = 3,
		Right = 5,
		Start = 8388611,
		End = 8388613,
	}
}
