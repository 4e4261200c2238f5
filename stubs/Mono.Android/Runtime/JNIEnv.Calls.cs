// Stand-in for Xamarin.Android's Mono.Android: the call, field and static forms of JNIEnv, each run
// by reflection on the Java-side object its handle names.
using System;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod)
		{
			JavaVM.Invoke (jobject, jmethod, null);
		}
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			JavaVM.Invoke (jobject, jmethod, parms);
		}
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod)));
		}
		/// <summary>
		/// The jclass argument is ignored, so the call takes the same path as CallVoidMethod,
		/// whereas JNI's nonvirtual forms run the implementation declared in jclass and skip
		/// overrides. Every CallNonvirtual method below works the same way.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			JavaVM.Invoke (jobject, jmethod, null);
		}
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			JavaVM.Invoke (jobject, jmethod, parms);
		}
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod)));
		}
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod)
		{
			JavaVM.Invoke (jclass, jmethod, null);
		}
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			JavaVM.Invoke (jclass, jmethod, parms);
		}
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			JavaVM.Invoke (jclass, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod)));
		}
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			return Ref (JavaVM.Invoke (jobject, jmethod, null));
		}
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return Ref (JavaVM.Invoke (jobject, jmethod, parms));
		}
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return Ref (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))));
		}
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return Ref (JavaVM.Invoke (jobject, jmethod, null));
		}
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return Ref (JavaVM.Invoke (jobject, jmethod, parms));
		}
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return Ref (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))));
		}
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod)
		{
			return Ref (JavaVM.Invoke (jclass, jmethod, null));
		}
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return Ref (JavaVM.Invoke (jclass, jmethod, parms));
		}
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return Ref (JavaVM.Invoke (jclass, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))));
		}
		/// <summary>
		/// The result goes through Convert.ChangeType, so a value of another type gets converted:
		/// an int 0 gives false here, and a long above int range makes CallIntMethod throw
		/// OverflowException. Real JNI converts nothing, and the method's return type must match
		/// the call.
		/// </summary>
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (bool) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (bool));
		}
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (bool) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (bool));
		}
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (bool) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (bool));
		}
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return (bool) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (bool));
		}
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (bool) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (bool));
		}
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (bool) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (bool));
		}
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod)
		{
			return (bool) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, null), typeof (bool));
		}
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (bool) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, parms), typeof (bool));
		}
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (bool) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (bool));
		}
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (sbyte) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (sbyte));
		}
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (sbyte) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (sbyte));
		}
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (sbyte) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (sbyte));
		}
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return (sbyte) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (sbyte));
		}
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (sbyte) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (sbyte));
		}
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (sbyte) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (sbyte));
		}
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod)
		{
			return (sbyte) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, null), typeof (sbyte));
		}
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (sbyte) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, parms), typeof (sbyte));
		}
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (sbyte) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (sbyte));
		}
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (char) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (char));
		}
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (char) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (char));
		}
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (char) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (char));
		}
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return (char) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (char));
		}
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (char) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (char));
		}
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (char) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (char));
		}
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod)
		{
			return (char) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, null), typeof (char));
		}
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (char) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, parms), typeof (char));
		}
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (char) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (char));
		}
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (short) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (short));
		}
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (short) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (short));
		}
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (short) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (short));
		}
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return (short) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (short));
		}
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (short) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (short));
		}
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (short) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (short));
		}
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod)
		{
			return (short) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, null), typeof (short));
		}
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (short) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, parms), typeof (short));
		}
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (short) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (short));
		}
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (int) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (int));
		}
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (int) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (int));
		}
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (int) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (int));
		}
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return (int) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (int));
		}
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (int) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (int));
		}
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (int) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (int));
		}
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod)
		{
			return (int) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, null), typeof (int));
		}
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (int) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, parms), typeof (int));
		}
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (int) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (int));
		}
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (long) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (long));
		}
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (long) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (long));
		}
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (long) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (long));
		}
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return (long) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (long));
		}
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (long) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (long));
		}
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (long) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (long));
		}
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod)
		{
			return (long) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, null), typeof (long));
		}
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (long) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, parms), typeof (long));
		}
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (long) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (long));
		}
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (float) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (float));
		}
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (float) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (float));
		}
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (float) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (float));
		}
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return (float) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (float));
		}
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (float) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (float));
		}
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (float) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (float));
		}
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod)
		{
			return (float) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, null), typeof (float));
		}
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (float) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, parms), typeof (float));
		}
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (float) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (float));
		}
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (double) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (double));
		}
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (double) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (double));
		}
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (double) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (double));
		}
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return (double) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, null), typeof (double));
		}
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (double) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, parms), typeof (double));
		}
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (double) Convert.ChangeType (JavaVM.Invoke (jobject, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (double));
		}
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod)
		{
			return (double) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, null), typeof (double));
		}
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (double) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, parms), typeof (double));
		}
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (double) Convert.ChangeType (JavaVM.Invoke (jclass, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod))), typeof (double));
		}
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
		{
			return Ref (JavaVM.GetField (JavaVM.Get (jobject), jfieldID));
		}
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			return Ref (JavaVM.GetField (null, jfieldID));
		}
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID)
		{
			return (bool) Convert.ChangeType (JavaVM.GetField (JavaVM.Get (jobject), jfieldID), typeof (bool));
		}
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID)
		{
			return (bool) Convert.ChangeType (JavaVM.GetField (null, jfieldID), typeof (bool));
		}
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID)
		{
			return (sbyte) Convert.ChangeType (JavaVM.GetField (JavaVM.Get (jobject), jfieldID), typeof (sbyte));
		}
		public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID)
		{
			return (sbyte) Convert.ChangeType (JavaVM.GetField (null, jfieldID), typeof (sbyte));
		}
		public static char GetCharField (IntPtr jobject, IntPtr jfieldID)
		{
			return (char) Convert.ChangeType (JavaVM.GetField (JavaVM.Get (jobject), jfieldID), typeof (char));
		}
		public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID)
		{
			return (char) Convert.ChangeType (JavaVM.GetField (null, jfieldID), typeof (char));
		}
		public static short GetShortField (IntPtr jobject, IntPtr jfieldID)
		{
			return (short) Convert.ChangeType (JavaVM.GetField (JavaVM.Get (jobject), jfieldID), typeof (short));
		}
		public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID)
		{
			return (short) Convert.ChangeType (JavaVM.GetField (null, jfieldID), typeof (short));
		}
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID)
		{
			return (int) Convert.ChangeType (JavaVM.GetField (JavaVM.Get (jobject), jfieldID), typeof (int));
		}
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID)
		{
			return (int) Convert.ChangeType (JavaVM.GetField (null, jfieldID), typeof (int));
		}
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID)
		{
			return (long) Convert.ChangeType (JavaVM.GetField (JavaVM.Get (jobject), jfieldID), typeof (long));
		}
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID)
		{
			return (long) Convert.ChangeType (JavaVM.GetField (null, jfieldID), typeof (long));
		}
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID)
		{
			return (float) Convert.ChangeType (JavaVM.GetField (JavaVM.Get (jobject), jfieldID), typeof (float));
		}
		public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID)
		{
			return (float) Convert.ChangeType (JavaVM.GetField (null, jfieldID), typeof (float));
		}
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID)
		{
			return (double) Convert.ChangeType (JavaVM.GetField (JavaVM.Get (jobject), jfieldID), typeof (double));
		}
		public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID)
		{
			return (double) Convert.ChangeType (JavaVM.GetField (null, jfieldID), typeof (double));
		}
		/// <summary>
		/// The value is converted to the type that JavaVM.FieldType gives. For example, an int set
		/// on a long field widens, and 300 set where that type is sbyte throws OverflowException.
		/// JNI's typed setters convert nothing.
		/// </summary>
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool value)
		{
			JavaVM.SetField (JavaVM.Get (jobject), jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool value)
		{
			JavaVM.SetField (null, jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte value)
		{
			JavaVM.SetField (JavaVM.Get (jobject), jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte value)
		{
			JavaVM.SetField (null, jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char value)
		{
			JavaVM.SetField (JavaVM.Get (jobject), jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char value)
		{
			JavaVM.SetField (null, jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short value)
		{
			JavaVM.SetField (JavaVM.Get (jobject), jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short value)
		{
			JavaVM.SetField (null, jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int value)
		{
			JavaVM.SetField (JavaVM.Get (jobject), jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int value)
		{
			JavaVM.SetField (null, jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long value)
		{
			JavaVM.SetField (JavaVM.Get (jobject), jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long value)
		{
			JavaVM.SetField (null, jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float value)
		{
			JavaVM.SetField (JavaVM.Get (jobject), jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float value)
		{
			JavaVM.SetField (null, jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double value)
		{
			JavaVM.SetField (JavaVM.Get (jobject), jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double value)
		{
			JavaVM.SetField (null, jfieldID, Convert.ChangeType (value, JavaVM.FieldType (jfieldID)));
		}
	}
}
