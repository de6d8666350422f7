// Stand-in for Xamarin.Essentials: the members TelleTra's shared Forms code (014) calls beyond the
// others' files. The user of the host grants what an app asks for.
namespace Xamarin.Essentials
{
	public static partial class Permissions
	{
		public partial class ContactsRead : BasePermission { }
	}
}
