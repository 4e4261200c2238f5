/*
 * Tests SmartTimer and two ILib helpers. The timer must fire objects in order of delay, skipping
 * removed ones and those dropped by Flush. RunnableWithParameters is built and run through raw JNI
 * calls, passing its object array to the handler, and AsyncInputOutputReaderWriter feeds an input
 * stream to its handler in fixed chunks and writes to its output stream.
 */
using System.IO;
using System.Linq;
using Android.Runtime;
using Velrevan.ILib;
using Xunit;
using static QuavilorTVNotifier.Tests.ILib.Net;

namespace QuavilorTVNotifier.Tests.ILib
{
	public class TimerTests
	{
		class Expiries : Recorder, ISmartTimerHandler
		{
			public void OnSmartTimerExpired (Java.Lang.Object p0) => Add (p0.ToString ());
		}

		[Fact]
		public void U13_SmartTimerFiresEachObjectOnceInTimeOrderButNotRemovedOrFlushedOnes ()
		{
			var timer = new SmartTimer ();
			var expired = new Expiries ();
			// Added out of order (c at 300, a at 100) and with b removed before it fires, so only
			// a then c arrive.
			timer.AddObject (new Tag ("c"), 300, expired);
			timer.AddObject (new Tag ("a"), 100, expired);
			var b = new Tag ("b");
			timer.AddObject (b, 200, expired);
			timer.RemoveObject (b);
			Assert.Equal ("a", expired.Next ());
			Assert.Equal ("c", expired.Next ());

			var order = new SmartTimerComparator ();
			// The comparator puts the shorter delay first: 100 before 200 gives a negative result.
			Assert.True (order.Compare (new SmartTimerObject (b, 100, expired), new SmartTimerObject (b, 200, expired)) < 0);

			timer.AddObject (new Tag ("flushed"), 150, expired);
			// Flush drops the 150 entry before it fires, so d is the next expiry.
			timer.Flush ();
			timer.AddObject (new Tag ("d"), 300, expired);
			Assert.Equal ("d", expired.Next ());
		}

		class Runner : Recorder, IRunnableWithParametersHandler
		{
			public void Run (params Java.Lang.Object [] p0) => Add (string.Join (",", p0.Select (p => p.ToString ())));
		}

		class Reader : Recorder, AsyncInputOutputReaderWriter.IAsyncInputOutputReaderWriterHandler
		{
			public void OnRead (AsyncInputOutputReaderWriter p0, Stream p1, byte [] p2, int p3) => Add (Text (p2, p3));
			public void OnEndOfStream (AsyncInputOutputReaderWriter p0) => Add ("end");
		}

		[Fact]
		public void RunnableWithParametersAndReaderWriterReportToTheirHandlers ()
		{
			var runner = new Runner ();
			var klass = JNIEnv.FindClass ("velrevan/ILib/RunnableWithParameters");
			// The constructor signature takes the handler and an Object array, which Run gets as
			// its parameters.
			var ctor = JNIEnv.GetMethodID (klass, "<init>", "(Lvelrevan/ILib/RunnableWithParametersHandler;[Ljava/lang/Object;)V");
			var runnable = JNIEnv.NewObject (klass, ctor, new JValue (runner), new JValue (JNIEnv.NewArray (new Java.Lang.Object [] { new Tag ("x"), new Tag ("y") })));
			JNIEnv.CallVoidMethod (runnable, JNIEnv.GetMethodID (klass, "run", "()V"));
			Assert.Equal ("x,y", runner.Next ());

			var reader = new Reader ();
			var output = new MemoryStream ();
			var rw = new AsyncInputOutputReaderWriter (new MemoryStream (Bytes ("abcdef")), output, reader);
			// A chunk size of 4 splits "abcdef" into "abcd" and "ef", followed by the end report.
			rw.Start (4, false);
			Assert.Equal ("abcd", reader.Next ());
			Assert.Equal ("ef", reader.Next ());
			Assert.Equal ("end", reader.Next ());
			// Offset 1 and count 3 write "out" from "xoutx".
			rw.Write (Bytes ("xoutx"), 1, 3);
			Assert.Equal ("out", Text (output.ToArray (), 3));
		}
	}
}
