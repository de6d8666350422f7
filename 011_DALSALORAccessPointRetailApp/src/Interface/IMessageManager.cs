/*
 * Contract for messages: downloads full or partial sets, updates and uploads read flags, loads
 * message data from the database, deletes expired messages and counts unread ones.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using DALSALOR.AccessPoint.RetailApp.Models;

    public interface IMessageManager : IDisposable
    {
        Task<bool> DownloadAndSaveMessages(bool isFullDownload);
        Task<bool> UpdateMessageReadIndicator(MessageData data);
        List<MessageData> FillMessageDataFromDB();
        Task<bool> UploadMessageMarkReadAsync();
        int DeleteAccessPointExpiredMessagesfromDB();
        int GetUnReadMessageCount();
    }
}
