/*
 * Declares read-only login credentials plus a settable, untyped private key.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public interface IUser
    {
        string Name { get; }
        string Password { get; }
        object PrivateKey { get; set; }
    }
}
