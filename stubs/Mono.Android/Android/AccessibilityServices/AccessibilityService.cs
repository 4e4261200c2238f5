// Stand-in for Xamarin.Android's Mono.Android: android.accessibilityservice.AccessibilityService and
// android.view.accessibility.AccessibilityEvent. Services the device has enabled get its events.
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views.Accessibility;

namespace Android.AccessibilityServices
{
	public abstract class AccessibilityService : Service
	{
		public abstract void OnAccessibilityEvent (AccessibilityEvent e);

		public abstract void OnInterrupt ();

		protected virtual void OnServiceConnected () { }

		/// <summary>
		/// Always gives null in this stub, unlike Android, whose final onBind hands the system its
		/// own binder for the service.
		/// </summary>
		public sealed override IBinder OnBind (Android.Content.Intent intent) => null;

		internal void Connected () => OnServiceConnected ();
	}
}

namespace Android.Views.Accessibility
{
	[Flags]
	public enum EventTypes
	{
		NotificationStateChanged = 64,
	}

	public sealed class AccessibilityEvent : Java.Lang.Object
	{
		AccessibilityEvent () { }

		public static AccessibilityEvent Obtain (EventTypes eventType) => new AccessibilityEvent { EventType = eventType };

		public EventTypes EventType { get; private set; }

		public string PackageName { get; set; }

		public IList<Java.Lang.ICharSequence> Text { get; } = new List<Java.Lang.ICharSequence> ();
	}
}
