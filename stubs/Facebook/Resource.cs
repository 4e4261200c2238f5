// Stand-in for the FacebookMonoDroid library's Resource class: the app's Resource.UpdateIdValues
// gives its ids their values in the app.
namespace FacebookMonoDroid
{
	public partial class Resource
	{
		public partial class String
		{
			public static int library_name = 0x7f050000;
		}
	}
}
