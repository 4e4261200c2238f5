// Stand-in for Xamarin.Android's Mono.Android: a JNI argument. Primitives are kept by value and
// references as the handle of their Java object; JNIEnv converts each by the parameter it meets.
using System;

namespace Android.Runtime
{
	public struct JValue
	{
		public static JValue Zero = new JValue (IntPtr.Zero);

		internal readonly long raw;

		public JValue (bool value) { raw = value ? 1 : 0; }
		public JValue (sbyte value) { raw = value; }
		public JValue (char value) { raw = value; }
		public JValue (short value) { raw = value; }
		public JValue (int value) { raw = value; }
		public JValue (long value) { raw = value; }
		public JValue (float value) { raw = BitConverter.SingleToInt32Bits (value); }
		public JValue (double value) { raw = BitConverter.DoubleToInt64Bits (value); }
		public JValue (IntPtr value) { raw = value.ToInt64 (); }
		public JValue (IJavaObject value) { raw = JavaVM.HandleOf (value).ToInt64 (); }

		internal IntPtr Handle => new IntPtr (raw);
	}
}
