// Stands in for velrevan.ILib.AsyncInputOutputReaderWriter: reads an input stream on its own thread,
// reporting each read and the end of the stream to its handler, and writes to an output stream.
using System;
using System.IO;

namespace velrevan.ILib
{
	public class AsyncInputOutputReaderWriter
	{
		readonly Stream input, output;
		readonly AsyncInputOutputReaderWriterHandler handler;
		volatile bool stopped;

		public interface AsyncInputOutputReaderWriterHandler
		{
			void OnRead (AsyncInputOutputReaderWriter sender, Stream input, byte [] buffer, int length);
			void OnEndOfStream (AsyncInputOutputReaderWriter sender);
		}

		public AsyncInputOutputReaderWriter (Stream input, Stream output, AsyncInputOutputReaderWriterHandler handler)
		{
			this.input = input;
			this.output = output;
			this.handler = handler;
		}

		/// <summary>Starts reading in pieces of up to bufferSize bytes; closeAtEnd closes both streams
		/// once the input ends.</summary>
		public void Start (int bufferSize, bool closeAtEnd)
		{
			ILibThreadFactory.Start ("AsyncInputOutputReaderWriter", () => {
				var buffer = new byte [bufferSize];
				try {
					int n;
					while (!stopped && (n = input.Read (buffer, 0, buffer.Length)) > 0 && !stopped)
						handler.OnRead (this, input, buffer, n);
				} catch (Exception e) when (e is IOException || e is ObjectDisposedException) {
				}
				if (closeAtEnd) {
					input.Close ();
					output?.Close ();
				}
				if (!stopped)
					handler.OnEndOfStream (this);
			});
		}

		/// <summary>Stops reading: no more OnRead or OnEndOfStream.</summary>
		public void Stop ()
		{
			stopped = true;
		}

		/// <summary>Writes the bytes; a write that fails is dropped (the reader sees the stream end).</summary>
		public void Write (byte [] buffer, int offset, int length)
		{
			try {
				WriteEx (buffer, offset, length);
			} catch (IOException) {
			}
		}

		/// <summary>Writes the bytes; a write that fails throws IOException to the caller.</summary>
		public void WriteEx (byte [] buffer, int offset, int length)
		{
			lock (output) {
				try {
					output.Write (buffer, offset, length);
					output.Flush ();
				} catch (Exception e) when (e is ObjectDisposedException || e is NotSupportedException) {
					throw new IOException (e.Message, e);
				}
			}
		}
	}
}
