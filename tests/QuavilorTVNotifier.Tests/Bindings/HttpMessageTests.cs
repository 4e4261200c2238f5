/*
 * Checks the HTTPMessage binding: parsing raw requests and responses into directive, tags and
 * body, building, copying and serialising a response, and reporting how many bytes a cut-short
 * message still lacks.
 */
using System.Text;
using Velrevan.ILib;
using Xunit;

namespace QuavilorTVNotifier.Tests.Bindings
{
	public class HttpMessageTests
	{
		/// <summary>
		/// Content-Length 5 matches the five bytes of "hello".
		/// </summary>
		const string Notify = "NOTIFY /evt HTTP/1.1\r\nHOST: 127.0.0.1:1900\r\nContent-Length: 5\r\n\r\nhello";

		/// <summary>
		/// Opens the inherited Clone up through a public Copy.
		/// </summary>
		class Message : HTTPMessage
		{
			public HTTPMessage Copy () => (HTTPMessage) Clone ();
		}

		[Fact]
		public void U7_ParsesARequestAndBuildsAResponse ()
		{
			var request = HTTPMessage.Parse (Encoding.UTF8.GetBytes (Notify));
			Assert.Equal ("NOTIFY", request.Directive);
			Assert.Equal ("/evt", request.DirectiveObj);
			// A lowercase name finds the HOST tag, so tag lookup ignores case.
			Assert.Equal ("127.0.0.1:1900", request.GetTag ("host"));
			Assert.Equal ("hello", request.StringBuffer);
			Assert.Equal (Notify, request.StringPacket);

			var response = new Message { StatusCode = 200, StatusData = "OK" };
			response.AddTag ("EXT", "");
			response.StringBuffer = "<ok/>";
			// The copy taken before RemoveTag keeps EXT, while the original loses it.
			var copy = response.Copy ();
			response.RemoveTag ("EXT");
			var parsed = HTTPMessage.Parse (copy.GetRawPacket ());
			Assert.Null (parsed.Directive);
			Assert.Equal (200, parsed.StatusCode);
			Assert.Equal ("OK", parsed.StatusData);
			Assert.Equal ("", parsed.GetTag ("ext"));
			// Serialising adds Content-Length, 5 for "<ok/>".
			Assert.Equal ("5", parsed.GetTag ("CONTENT-LENGTH"));
			Assert.Equal ("<ok/>", Encoding.UTF8.GetString (parsed.GetBodyBuffer ()));
			Assert.Null (response.GetTag ("EXT"));
		}

		[Theory]
		[InlineData (Notify, 0)]
		[InlineData ("NOTIFY /evt HTTP/1.1\r\nContent-Length: 5\r\n\r\nhe", 3)]
		[InlineData ("NOTIFY /evt HTTP/1.1\r\nContent-Length: 5\r\n", -1)]
		[InlineData ("HTTP/1.1 200 OK\r\n\r\n", 0)]
		public void SizeToRead_TellsWhatAMessageCutShortLacks (string packet, int missing)
		{
			// The "xx" prefix checks the offset; the cut body "he" lacks 3 of 5 bytes, and a
			// header with no blank line gives -1.
			var bytes = Encoding.UTF8.GetBytes ("xx" + packet);
			Assert.Equal (missing, HTTPMessage.SizeToRead (bytes, 2, bytes.Length - 2));
		}

		[Theory]
		[InlineData ("NOTIFY /evt HTTP/1.1\r\nHOST: a\r\n")]
		[InlineData ("HTTP/1.1 OK\r\n\r\n")]
		[InlineData ("hello\r\n\r\n")]
		public void Parse_RefusesAHeaderCutShortOrNotHttp (string packet)
		{
			// A header without its blank line, a status line without a code, and text that is not
			// HTTP all give null.
			Assert.Null (HTTPMessage.Parse (Encoding.UTF8.GetBytes (packet)));
		}

		[Fact]
		public void Parse_KeepsTheBodyBytesOfAMessageCutShort_AndAMissingTagIsNull ()
		{
			// The body holds 3 of 9 bytes, which are still kept.
			var m = HTTPMessage.Parse (Encoding.UTF8.GetBytes ("HTTP/1.1 404 Not Found\r\nContent-Length: 9\r\n\r\nabc"));
			Assert.Equal (404, m.StatusCode);
			Assert.Equal ("Not Found", m.StatusData);
			Assert.Equal ("abc", m.StringBuffer);
			Assert.Null (m.GetTag ("ST"));
		}
	}
}
