/*
 * Sends one notification to a TV as a SOAP AddMessage request and returns the HTTP status and
 * reply text. Create builds the envelope through CreateData, POSTs it to port 52235 of the given
 * IP and reads the whole response. CreateData picks the message fields from the Category's kind.
 * EscapeMessageText escapes each user text twice, because the message is XML carried as text
 * inside XML. IsValid is a separate probe that only checks whether the device serves its
 * MessageBoxService description.
 */
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;

namespace QuavilorTVNotifier
{
	public class MyRequest
	{
		public MyRequest ()
		{
		}

		/// <summary>
		/// Errors from writing the body or getting the response propagate to the caller. On success
		/// the result is the status code name, its description, a separator line and the body, for
		/// example "OK OK", then "=================", then the reply XML.
		/// </summary>
		public static string Create(string ip, Category category, DisplayType displayType)
		{
			string strURI = "http://" + ip + ":52235/PMR/control/MessageBoxService";
			string Output = "";
			string Data = CreateData(category, displayType);
			// ContentLength must be the UTF-8 byte count, not the character count: "é" is one char
			// but two bytes, so a mismatch would cut off or stall the body.
			byte[] ByteArray = Encoding.UTF8.GetBytes (Data);
			HttpWebRequest oHttpWebRequest_Request = (HttpWebRequest)WebRequest.Create(strURI);
			oHttpWebRequest_Request.Method = "POST";
			oHttpWebRequest_Request.ContentType = "text/xml; charset=\"utf-8\"";
			oHttpWebRequest_Request.Host = ip;
			oHttpWebRequest_Request.ContentLength = ByteArray.Length;
			oHttpWebRequest_Request.Headers.Add ("SOAPACTION", "urn:quavilor.com:service:MessageBoxService:1#AddMessage");
			try
			{
				Stream stream = oHttpWebRequest_Request.GetRequestStream();
				stream.Write(ByteArray, 0, ByteArray.Length);
				stream.Close();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
			WebResponse oHttpWebResponse_Response = null;
			try
			{
				// HttpWebRequest throws a WebException for error statuses such as 500, so those
				// reach the caller as exceptions rather than appearing in the returned text.
				oHttpWebResponse_Response = oHttpWebRequest_Request.GetResponse();
			}
			catch (Exception ex)
			{
				throw ex;
			}

			Output += ((HttpWebResponse)oHttpWebResponse_Response).StatusCode + " " + ((HttpWebResponse)oHttpWebResponse_Response).StatusDescription + "\r\n=================\r\n";
			Stream input = oHttpWebResponse_Response.GetResponseStream();
			StreamReader sr = new StreamReader(input);
			// The finally block closes the reader, stream and response even when reading the body
			// fails.
			try
			{
				Output += sr.ReadToEnd();
			}
			finally
			{
				sr.Close();
				input.Close();
				
				oHttpWebResponse_Response.Close();
			}

			return Output;
		}

		/// <summary>
		/// Any kind not matched below leaves Message empty but still produces a complete envelope.
		/// displayType is written as its enum member name.
		/// </summary>
		private static string CreateData(Category category, DisplayType displayType)
		{
			// The inner message is itself XML sent as escaped text inside the Message element, so
			// its tags appear here as &lt; and &gt; entities.
			string Data = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
				"<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\" s:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">" +
				"<s:Body><u:AddMessage xmlns:u=\"urn:quavilor.com:service:MessageBoxService:1\"><MessageType>text/xml</MessageType>" +
				"<MessageID>MessageId</MessageID><Message>";

			if (category.catType == CategoryType.IncomingCall)
			{
				// Calls and messages are stamped with the device's local time at the moment the
				// XML is built, not with when the event happened.
				DateTime dt = DateTime.Now;
				Data += "&lt;Category&gt;Incoming Call&lt;/Category&gt;&lt;DisplayType&gt;" + displayType.ToString() + "&lt;/DisplayType&gt;&lt;CallTime&gt;&lt;Date&gt;" + dt.ToString("yyyy-MM-dd") +
					"&lt;/Date&gt;&lt;Time&gt;" + dt.ToString("HH:mm:ss") + "&lt;/Time&gt;&lt;/CallTime&gt;&lt;Callee&gt;&lt;Number&gt;" + EscapeMessageText(category.calleeNum) +
					"&lt;/Number&gt;&lt;Name&gt;" + EscapeMessageText(category.calleeName) + "&lt;/Name&gt;&lt;/Callee&gt;&lt;Caller&gt;&lt;Number&gt;" + EscapeMessageText(category.callerNum) +
					"&lt;/Number&gt;&lt;Name&gt;" + EscapeMessageText(category.callerName) + "&lt;/Name&gt;&lt;/Caller&gt;";
			}
			else if (category.catType == CategoryType.SMS || category.catType == CategoryType.WhatsApp ||
			         category.catType == CategoryType.Facebook || category.catType == CategoryType.Gmail ||
			         category.catType == CategoryType.Battery)
			{
				DateTime dt = DateTime.Now;
				Data += "&lt;Category&gt;SMS&lt;/Category&gt;&lt;DisplayType&gt;" + displayType.ToString() + "&lt;/DisplayType&gt;&lt;ReceiveTime&gt;&lt;Date&gt;" + dt.ToString("yyyy-MM-dd") +
					"&lt;/Date&gt;&lt;Time&gt;" + dt.ToString("HH:mm:ss") + "&lt;/Time&gt;&lt;/ReceiveTime&gt;&lt;Receiver&gt;&lt;Number&gt;" + EscapeMessageText(category.calleeNum) +
					"&lt;/Number&gt;&lt;Name&gt;" + EscapeMessageText(category.calleeName) + "&lt;/Name&gt;&lt;/Receiver&gt;&lt;Sender&gt;&lt;Number&gt;" + EscapeMessageText(category.callerNum) +
					"&lt;/Number&gt;&lt;Name&gt;" + EscapeMessageText(category.callerName) + "&lt;/Name&gt;&lt;/Sender&gt;&lt;Body&gt;" + EscapeMessageText(category.body) + "&lt;/Body&gt;";
			}
			else if (category.catType == CategoryType.ScheduleReminder)
			{
				var df = new Java.Text.SimpleDateFormat("yyyy-MM-dd");
				// calEvent must be set for this kind, or these lines throw. Start and end are each
				// formatted twice, once for the date and once for the time.
				string dateStartString = df.Format (MyCalendar.GetDateTime (category.calEvent.StartMS).Time);
				df = new Java.Text.SimpleDateFormat("HH:mm:ss");
				string timeStartString = df.Format (MyCalendar.GetDateTime (category.calEvent.StartMS).Time);
				df = new Java.Text.SimpleDateFormat("yyyy-MM-dd");
				string dateEndString = df.Format (MyCalendar.GetDateTime (category.calEvent.EndMS).Time);
				df = new Java.Text.SimpleDateFormat("HH:mm:ss");
				string timeEndString = df.Format (MyCalendar.GetDateTime (category.calEvent.EndMS).Time);
				Data += "&lt;Category&gt;Schedule Reminder&lt;/Category&gt;&lt;DisplayType&gt;" + displayType.ToString() + "&lt;/DisplayType&gt;&lt;StartTime&gt;&lt;Date&gt;" + dateStartString +
					"&lt;/Date&gt;&lt;Time&gt;" + timeStartString + "&lt;/Time&gt;&lt;/StartTime&gt;&lt;Owner&gt;&lt;Number&gt;" + EscapeMessageText(category.calleeNum) +
					"&lt;/Number&gt;&lt;Name&gt;" + EscapeMessageText(category.calEvent.Owner) + "&lt;/Name&gt;&lt;/Owner&gt;&lt;Subject&gt;" + EscapeMessageText(category.calEvent.Title) + "&lt;/Subject&gt;";
				// An EndMS of zero or less leaves EndTime out, even though its strings were
				// formatted above.
				if (category.calEvent.EndMS > 0)
				{
					Data += "&lt;EndTime&gt;&lt;Date&gt;" + dateEndString + "&lt;/Date&gt;&lt;Time&gt;" + timeEndString + "&lt;/Time&gt;&lt;/EndTime&gt;";
				}
				Data += "&lt;Location&gt;" + EscapeMessageText(category.calEvent.Location) + "&lt;/Location&gt;&lt;Body&gt;" + EscapeMessageText(category.calEvent.Description) + "&lt;/Body&gt;";
			}				

			Data += "</Message></u:AddMessage></s:Body></s:Envelope>";

			return Data;
		}

		/// <summary>
		/// The first escape makes the value's own markup plain text in the inner XML; the second
		/// escapes that for the outer Message element. "&amp;" becomes "&amp;amp;amp;", reads as
		/// "&amp;amp;" after the outer parse, and as "&amp;" in the inner message. Null stays null,
		/// and concatenation then leaves an empty element.
		/// </summary>
		private static string EscapeMessageText(string value)
		{
			if (value == null)
				return null;
			return SecurityElement.Escape(SecurityElement.Escape(value));
		}

		/// <summary>
		/// Returns true only when the GET of the description document yields a response. Any
		/// exception, including error statuses, gives false, and the response is closed either way.
		/// </summary>
		public static bool IsValid(string ip)
		{
			string strURI = "http://" + ip + ":52235/pmr/MessageBoxService.xml";
			bool valid = true;

			WebResponse oHttpWebResponse_Response = null;

			try
			{
				HttpWebRequest oHttpWebRequest_Request = (HttpWebRequest)WebRequest.Create(strURI);
				oHttpWebRequest_Request.Method = "GET";
				oHttpWebRequest_Request.Host = ip;
				oHttpWebResponse_Response = oHttpWebRequest_Request.GetResponse();
			}
			catch
			{
				valid = false;
			}
			finally
			{
				if (oHttpWebResponse_Response != null)
					oHttpWebResponse_Response.Close();
			}
			return valid;
		}
	}
}
