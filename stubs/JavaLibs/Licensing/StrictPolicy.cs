// Stands in for the Java class com.google.android.vending.licensing.StrictPolicy of the licensing
// library: access only while the last server response was LICENSED.
namespace com.google.android.vending.licensing
{
	public class StrictPolicy : Policy
	{
		int last = Policy.RETRY;

		public void processServerResponse (int response, ResponseData rawData)
		{
			last = response;
		}

		public bool allowAccess () => last == Policy.LICENSED;
	}
}
