/*
 * Message storage contract that extends the generic repository with lookup by message ID, message
 * enumeration and an unread count.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Entity;

    public interface IMesagesRepository:IBaseRepository<Message>,IDisposable
    {
        Message GetMessagebyID(string MessageID);
        IEnumerable<Message> GetMessagesSync();
        IEnumerable<Message> GetMessages();
        int GetUnReadMessageCount();
    }
}
