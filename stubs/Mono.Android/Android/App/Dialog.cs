// Stand-in for Xamarin.Android's Mono.Android: android.app.Dialog, AlertDialog (and its Builder)
// and ProgressDialog. A shown dialog is on the screen until dismissed; its buttons are Buttons.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		internal string TitleText;
		internal bool Cancelable = true;

		public Dialog (Context context) { Context = context; }

		public Context Context { get; }

		public bool IsShowing { get; private set; }

		public virtual void SetTitle (string title) => TitleText = title;

		public virtual void SetTitle (int titleId) => TitleText = Context.GetString (titleId);

		public void SetCancelable (bool flag) => Cancelable = flag;

		public virtual void Show ()
		{
			var dialogs = Context.Process.Dialogs;
			lock (dialogs) {
				dialogs.Remove (this);
				dialogs.Add (this);
			}
			IsShowing = true;
		}

		public virtual void Dismiss ()
		{
			var dialogs = Context.Process.Dialogs;
			lock (dialogs)
				dialogs.Remove (this);
			IsShowing = false;
		}

		public void Cancel () => Dismiss ();
	}

	public interface IDialogInterface : Android.Runtime.IJavaObject
	{
		void Dismiss ();
		void Cancel ();
	}

	public class AlertDialog : Dialog
	{
		internal string MessageText;
		internal int IconId;
		internal View View;
		internal readonly SortedDictionary<int, Button> Buttons = new SortedDictionary<int, Button> (Comparer<int>.Create ((a, b) => b.CompareTo (a)));

		protected internal AlertDialog (Context context) : base (context) { }

		public void SetMessage (string message) => MessageText = message;

		public void SetIcon (int resId) => IconId = resId;

		public void SetView (View view) => View = view;

		public void SetButton (string text, EventHandler<DialogClickEventArgs> handler) => SetButton ((int) DialogButtonType.Positive, text, handler);

		public void SetButton2 (string text, EventHandler<DialogClickEventArgs> handler) => SetButton ((int) DialogButtonType.Negative, text, handler);

		public void SetButton3 (string text, EventHandler<DialogClickEventArgs> handler) => SetButton ((int) DialogButtonType.Neutral, text, handler);

		void SetButton (int which, string text, EventHandler<DialogClickEventArgs> handler)
		{
			var b = new Button (Context) { Text = text };
			b.SetOnClickListener (new ButtonHandler (this, which, handler));
			Buttons [which] = b;
		}

		public Button GetButton (int whichButton) => IsShowing && Buttons.TryGetValue (whichButton, out var b) ? b : null;

		/// <summary>A dialog button calls its handler, then dismisses the dialog.</summary>
		sealed class ButtonHandler : Java.Lang.Object, View.IOnClickListener
		{
			readonly AlertDialog dialog;
			readonly int which;
			readonly EventHandler<DialogClickEventArgs> handler;

			public ButtonHandler (AlertDialog dialog, int which, EventHandler<DialogClickEventArgs> handler)
			{
				this.dialog = dialog;
				this.which = which;
				this.handler = handler;
			}

			public void OnClick (View v)
			{
				handler?.Invoke (dialog, new DialogClickEventArgs (which));
				dialog.Dismiss ();
			}
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog;

			public Builder (Context context) { dialog = new AlertDialog (context); }

			public Builder SetTitle (string title) { dialog.SetTitle (title); return this; }

			public Builder SetIcon (int iconId) { dialog.SetIcon (iconId); return this; }

			public Builder SetMessage (string message) { dialog.SetMessage (message); return this; }

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.SetButton ((int) DialogButtonType.Positive, text, handler);
				return this;
			}

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.SetButton ((int) DialogButtonType.Negative, text, handler);
				return this;
			}

			public AlertDialog Create () => dialog;

			public AlertDialog Show ()
			{
				dialog.Show ();
				return dialog;
			}
		}
	}

	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context) { }

		public void SetProgressStyle (ProgressDialogStyle style) { }
	}

	public enum ProgressDialogStyle
	{
		Spinner = 0,
		Horizontal = 1,
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }

		public int Which { get; }
	}
}

namespace Android.Content
{
	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
		Neutral = -3,
	}
}
