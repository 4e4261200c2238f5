// Stands in for the Java interface com.google.android.vending.licensing.Policy of the licensing
// library, with the response codes its binding's InterfaceConsts carry.
namespace com.google.android.vending.licensing
{
	public interface Policy
	{
		const int LICENSED = 256;
		const int NOT_LICENSED = 561;
		const int RETRY = 291;

		bool allowAccess ();
		void processServerResponse (int response, ResponseData rawData);
	}
}
