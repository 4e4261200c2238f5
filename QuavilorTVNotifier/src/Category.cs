/*
 * Holds one notification's kind, its callee and caller texts, message body and calendar event,
 * which MyRequest turns into TV message XML.
 */
namespace QuavilorTVNotifier
{
	public class Category
	{
		public CategoryType catType;
		public string calleeName = null;
		public string calleeNum = null;
		public string callerName = null;
		public string callerNum = null;
		public string body = null;
		public CalendarEvent calEvent = null;
	}
}
