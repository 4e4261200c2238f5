using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using System.Collections.Generic;

//To define custom xmlserilization format
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://purl.org/atom/ns#")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://purl.org/atom/ns#", IsNullable=false)]
public class link {
    
    private string typeField;
    
    private string hrefField;
    
    private string relField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string href {
        get {
            return this.hrefField;
        }
        set {
            this.hrefField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rel {
        get {
            return this.relField;
        }
        set {
            this.relField = value;
        }
    }
    
}


namespace QuavilorTVNotifier
{
	public class GmailRequest
	{
		public DateTime lastModified;

		private string username;
		private string password;

		public GmailRequest(string username, string password)
		{
			this.lastModified = DateTime.UtcNow;
			this.username = username;
			this.password = password;
		}

		private string Send()
		{
			string url = Environment.GetEnvironmentVariable("GMAIL_FEED_URL") ?? "https://mail.google.com/mail/feed/atom";

			string rawResponse = null;
			WebRequest request = WebRequest.Create(url);
			request.Method = "GET";
			request.Credentials = new NetworkCredential(username, password);
			
			WebResponse response = null;
			try
			{
				response = request.GetResponse();
			}
			catch (Exception e)
			{
				throw e;
			}

			Stream dataStream = response.GetResponseStream ();
			StreamReader reader = new StreamReader (dataStream);
			try
			{
				rawResponse = reader.ReadToEnd ();
			}
			finally
			{
				// Clean up the streams and the response.
				reader.Close ();
				dataStream.Close ();
				response.Close ();
			}

			return rawResponse;
		}

		public feed GetFeed ()
		{
			string rawResponse = Send ();
			XmlSerializer serializer = new XmlSerializer(typeof(feed));
			StringReader stringReader = new StringReader(rawResponse);
			feed data = null;
			try			
			{
				XmlReaderSettings readerSettings = new XmlReaderSettings ();
				readerSettings.DtdProcessing = DtdProcessing.Prohibit;
				readerSettings.XmlResolver = null;
				data = (feed) serializer.Deserialize (XmlReader.Create (stringReader, readerSettings));
			}
			catch
			{
				data = null;
			}

			return data;
		}

		private DateTime GetDateTimeUTC (string dateTime)
		{
			//feed.modified and entry.modified 
			//Format : 2012-03-21T04:37:40Z 
			DateTimeFormatInfo f = new DateTimeFormatInfo ();
			f.FullDateTimePattern = @"yyyy-MM-ddTHH:mm:ssZ";

			DateTime time = Convert.ToDateTime (dateTime, f);
			return time.ToUniversalTime();
		}

		/// <summary>
		/// Always check for new gmail, whose modified date is after the last 'feed' modified.
		/// Returned list will contain new entries that are in chronological order, latest first.
		/// </summary>
		/// <returns>New Gmail entries if there any. Null if there is no new email entries.</returns>
		public List<feedEntry> CheckNewEmails (feed data)
		{
			List<feedEntry> newEntries = new List<feedEntry>();

			//feed.modified and enty.modified and lastModified are of the same type
			DateTime modifiedNow = GetDateTimeUTC(data.modified);

			if (!lastModified.Equals (modifiedNow)) {
				//Feed containts the new email time variable.
				if (data.entry != null)
				{
					//Make sure the entries have changed since last poll
					//If last polled is 9:00AM, and entry.modified is 8:59, do not add on list
					foreach (feedEntry entry in data.entry)
					{
						if(lastModified < GetDateTimeUTC(entry.modified) && GetDateTimeUTC(entry.modified) <= modifiedNow)
							newEntries.Add(entry);
						else
							break;
					}

					if (newEntries.Count > 0)
					{
						//Update lastModified
						lastModified = GetDateTimeUTC(newEntries[0].modified);
					}
				}
			}

			if (newEntries.Count == 0)
				return null;
			else
				return newEntries;
		}
			
		/// <summary>
		/// Determines whether this instance is valid account the specified response.
		/// </summary>
		/// <returns><c>true</c> if this instance is valid account the specified response; otherwise, <c>false</c>.</returns>
		/// <param name="response">Response.</param>
		public bool IsValidAccount(out string response)
		{
			try
			{
				Send();
			}
			catch(Exception e)
			{
				// Only a refused login is reported as bad credentials; other failures say what failed.
				response = (e is WebException we && we.Response is HttpWebResponse r && r.StatusCode == HttpStatusCode.Unauthorized) ? "Invalid username or password" : e.Message;
				return false;
			}
			
			response = null;
			return true;
		}
	}		
}
