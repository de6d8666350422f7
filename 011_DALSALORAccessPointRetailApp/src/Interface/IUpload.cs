/*
 * Declares uploading a file to a remote address, port and destination directory, synchronously or
 * asynchronously, with OpenConnection taking an IUser.
 */
using System.Threading.Tasks;

namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public interface IUpload
    {
        int Port { get; }

        string Address { get; }

        void Upload(string filePath);

        Task UploadAsync(string filePath);

        Task UploadFileRest(string filePath);

        void OpenConnection(IUser user);

        string DestinationDirectory { get; }
    }
}
