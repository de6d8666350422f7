/*
 * Keeps a local database of merchant messages in step with a remote REST message service.
 * Downloading walks the service page by page using a request update ID, turns each page into
 * MessageData, and then inserts or overwrites rows by message identifier; expired rows are purged
 * after every download attempt. Reading converts stored rows back into MessageData for display.
 * Marking a message read writes the local row first with SyncStatus false, and then, when online
 * and not in demo mode, starts a background upload. That upload posts each row returned by
 * GetMessagesSync to the read-message endpoint and sets SyncStatus true on each success. Every
 * collaborator (logger, repository, REST handler, config, network helper) is resolved from
 * App.Container at call time, so the class itself keeps no per-call state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using MessageDetails = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.MessageDetails;
using RetrieveMessagesResponse = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.RetrieveMessagesResponse;
using RetrieveMessagesRequest = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.RetrieveMessagesRequest;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    /// <summary>
    /// Hosts and tests must register ILogger, IMesagesRepository, IRestServiceHandler, IAppConfig
    /// and INetworkHelper in App.Container before calling these methods. App.IsDemoRunning
    /// short-circuits the network paths in UpdateMessageReadIndicator and DownloadAndSaveMessages.
    /// </summary>
    public class MessageManager : IMessageManager, IDisposable
    {
        private const string MESSAGE_RESPONSE_DUMMY_XML =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:v1=\"http://www.carrier.example/XMLSchema/XOLTWS/ACCESSPOINT/v1.0\" xmlns:v11=\"http://www.carrier.example/XMLSchema/XOLTWS/APCommon/v1.0\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">\r\n\t<soapenv:Header />\r\n\t<soapenv:Body>\r\n\t\t<v1:RetrieveMessagesResponse>\r\n\t\t\t<v1:Response>\r\n\t\t\t\t<v11:ResponseStatus>1</v11:ResponseStatus>\r\n\t\t\t\t<v11:LocalTime>\r\n\t\t\t\t\t<v11:Date>20180111</v11:Date>\r\n\t\t\t\t\t<v11:Time>072810</v11:Time>\r\n\t\t\t\t</v11:LocalTime>\r\n\t\t\t\t<v11:TransactionRef>\r\n\t\t\t\t\t<v11:CustomerContext>REAPTERMINAL20180111072833000</v11:CustomerContext>\r\n\t\t\t\t\t<v11:Identifiers>\r\n\t\t\t\t\t\t<v11:Type>09</v11:Type>\r\n\t\t\t\t\t\t<v11:Value>da10d39a-ec13-4042-b79a-eb4935525816</v11:Value>\r\n\t\t\t\t\t</v11:Identifiers>\r\n\t\t\t\t\t<v11:Identifiers>\r\n\t\t\t\t\t\t<v11:Type>03</v11:Type>\r\n\t\t\t\t\t\t<v11:Value>137943</v11:Value>\r\n\t\t\t\t\t</v11:Identifiers>\r\n\t\t\t\t\t<v11:Identifiers>\r\n\t\t\t\t\t\t<v11:Type>10</v11:Type>\r\n\t\t\t\t\t\t<v11:Value>0</v11:Value>\r\n\t\t\t\t\t</v11:Identifiers>\r\n\t\t\t\t</v11:TransactionRef>\r\n\t\t\t\t<v11:CountryCode>GB</v11:CountryCode>\r\n\t\t\t\t<v11:Locale>en_US</v11:Locale>\r\n\t\t\t</v1:Response>\r\n\t\t\t<v1:RetrieveMessagesResponseDetails>\r\n\t\t\t\t<v1:RequestUpdateID>20171228015901236#683</v1:RequestUpdateID>\r\n\t\t\t\t<v1:HasMoreMessage>N</v1:HasMoreMessage>\r\n\t\t\t\t<v1:MessageDetailsList>\r\n\t\t\t\t\t<v1:MessageDetails>\r\n\t\t\t\t\t\t<v1:ID>684</v1:ID>\r\n\t\t\t\t\t\t<v1:Content>defectteststaging</v1:Content>\r\n\t\t\t\t\t\t<v1:CategoryCode>01</v1:CategoryCode>\r\n\t\t\t\t\t\t<v1:Subject>staging</v1:Subject>\r\n\t\t\t\t\t\t<v1:MessageExpiryDate>\r\n\t\t\t\t\t\t\t<v11:Date>20180114</v11:Date>\r\n\t\t\t\t\t\t</v1:MessageExpiryDate>\r\n\t\t\t\t\t\t<v1:ReadIndicator>1</v1:ReadIndicator>\r\n\t\t\t\t\t\t<v1:SentFromUserID>testuser01</v1:SentFromUserID>\r\n\t\t\t\t\t\t<v1:AccessPointID>U83006284</v1:AccessPointID>\r\n\t\t\t\t\t\t<v1:MessageCreatedDate>\r\n\t\t\t\t\t\t\t<v11:Date>20171219</v11:Date>\r\n\t\t\t\t\t\t\t<v11:Time>102533</v11:Time>\r\n\t\t\t\t\t\t</v1:MessageCreatedDate>\r\n\t\t\t\t\t\t<v1:MessageLastUpdateDate>\r\n\t\t\t\t\t\t\t<v11:Date>20171219</v11:Date>\r\n\t\t\t\t\t\t\t<v11:Time>103245</v11:Time>\r\n\t\t\t\t\t\t</v1:MessageLastUpdateDate>\r\n\t\t\t\t\t\t<v1:CountryCode xsi:nil=\"true\" />\r\n\t\t\t\t\t</v1:MessageDetails>\n\t\t\t\t\t<v1:MessageDetails>\r\n\t\t\t\t\t\t<v1:ID>684</v1:ID>\r\n\t\t\t\t\t\t<v1:Content>defectteststaging</v1:Content>\r\n\t\t\t\t\t\t<v1:CategoryCode>01</v1:CategoryCode>\r\n\t\t\t\t\t\t<v1:Subject>staging</v1:Subject>\r\n\t\t\t\t\t\t<v1:MessageExpiryDate>\r\n\t\t\t\t\t\t\t<v11:Date>20180114</v11:Date>\r\n\t\t\t\t\t\t</v1:MessageExpiryDate>\r\n\t\t\t\t\t\t<v1:ReadIndicator>1</v1:ReadIndicator>\r\n\t\t\t\t\t\t<v1:SentFromUserID>testuser01</v1:SentFromUserID>\r\n\t\t\t\t\t\t<v1:AccessPointID>U83006284</v1:AccessPointID>\r\n\t\t\t\t\t\t<v1:MessageCreatedDate>\r\n\t\t\t\t\t\t\t<v11:Date>20171219</v11:Date>\r\n\t\t\t\t\t\t\t<v11:Time>102533</v11:Time>\r\n\t\t\t\t\t\t</v1:MessageCreatedDate>\r\n\t\t\t\t\t\t<v1:MessageLastUpdateDate>\r\n\t\t\t\t\t\t\t<v11:Date>20171219</v11:Date>\r\n\t\t\t\t\t\t\t<v11:Time>103245</v11:Time>\r\n\t\t\t\t\t\t</v1:MessageLastUpdateDate>\r\n\t\t\t\t\t\t<v1:CountryCode xsi:nil=\"true\" />\r\n\t\t\t\t\t</v1:MessageDetails>\r\n\t\t\t\t\t<v1:MessageDetails>\r\n\t\t\t\t\t\t<v1:ID>683</v1:ID>\r\n\t\t\t\t\t\t<v1:Content>defecttest</v1:Content>\r\n\t\t\t\t\t\t<v1:CategoryCode>01</v1:CategoryCode>\r\n\t\t\t\t\t\t<v1:Subject>defect6</v1:Subject>\r\n\t\t\t\t\t\t<v1:MessageExpiryDate>\r\n\t\t\t\t\t\t\t<v11:Date>20180114</v11:Date>\r\n\t\t\t\t\t\t</v1:MessageExpiryDate>\r\n\t\t\t\t\t\t<v1:ReadIndicator>1</v1:ReadIndicator>\r\n\t\t\t\t\t\t<v1:SentFromUserID>testuser01</v1:SentFromUserID>\r\n\t\t\t\t\t\t<v1:AccessPointID>U83006284</v1:AccessPointID>\r\n\t\t\t\t\t\t<v1:MessageCreatedDate>\r\n\t\t\t\t\t\t\t<v11:Date>20171219</v11:Date>\r\n\t\t\t\t\t\t\t<v11:Time>102513</v11:Time>\r\n\t\t\t\t\t\t</v1:MessageCreatedDate>\r\n\t\t\t\t\t\t<v1:MessageLastUpdateDate>\r\n\t\t\t\t\t\t\t<v11:Date>20171228</v11:Date>\r\n\t\t\t\t\t\t\t<v11:Time>015901</v11:Time>\r\n\t\t\t\t\t\t</v1:MessageLastUpdateDate>\r\n\t\t\t\t\t\t<v1:CountryCode xsi:nil=\"true\" />\r\n\t\t\t\t\t</v1:MessageDetails>\r\n\t\t\t\t</v1:MessageDetailsList>\r\n\t\t\t</v1:RetrieveMessagesResponseDetails>\r\n\t\t</v1:RetrieveMessagesResponse>\r\n\t</soapenv:Body>\r\n</soapenv:Envelope>";
        /// <summary>
        /// Calling merchant message maintenance service to update the mesage status to readed
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public async Task<bool> UpdateMessageReadIndicator(MessageData data)
        {
            // Returns true as soon as the local row is written, whatever later happens to the
            // server call. Returns false only when UpdateMessages finds no row with
            // data.MessageIdentifier or the save reports zero rows.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<UpdateMessageReadIndicator Start>");
            // SqlLite Db Entry
            var result = UpdateMessages(data, true);
            // UpdateMessages with isFromReadMsg true stores the inverse of data.IsRead and clears
            // SyncStatus, so the caller passes the state shown before the change: IsRead false is
            // stored as isRead true. It also overwrites every other column from data, so data must
            // be a complete message whose created or last-update date has a value.
            if (result > 0)
            {   // Running Demo msg update in DB is enough; No API calls
                // In demo mode only the local row changes; its SyncStatus stays false because no
                // upload is attempted.
                if (App.IsDemoRunning)
                {
                    return true;
                }
                // If no INetworkHelper is registered or the device is offline, the row keeps
                // SyncStatus false and waits for a later UploadMessageMarkReadAsync pass.
                var networkHelper = App.Container.Resolve<INetworkHelper>();
                if (networkHelper != null && networkHelper.IsNetworkAvailable())
                {
                    // The upload is started on the thread pool and not awaited, so this method
                    // neither waits for it nor sees its bool result or failures. It uploads
                    // whatever rows GetMessagesSync returns, not just this one message.
                    Task.Run(async () =>
                    {
                        // Call API to update the MessageStatus
                        UploadMessageMarkReadAsync();
                    });
                }
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<UpdateMessageReadIndicator End>");
                return true;
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<UpdateMessageReadIndicator End>");
            return false;

        }
        /// <summary>
        /// To fetch messages from DB 
        /// </summary>
        /// <returns></returns>
        public List<MessageData> FillMessageDataFromDB()
        {
            // Maps each row from GetMessages one-to-one into MessageData. Returns an empty list,
            // never null, when the repository returns null or no rows.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager FillMessageDataFromDB Start>");
            var listMessagesInfo = new List<MessageData>();
            var messageRepository = App.Container.Resolve<IMesagesRepository>();
            var messages = messageRepository.GetMessages();
            if (messages != null && messages.Count() > 0)
            {
                foreach (var message in messages)
                {
                    // push all messages to list which gets returned
                    var messageinfo = new MessageData
                    {
                        MessageIdentifier = message.MessageIdentifier,
                        IsRead = message.isRead ? true : false,
                        Subject = message.Subject,
                        Message = message.Content,
                        CategoryCode = message.CategoryCode,
                        MessageExpiryDate = message.MessageExpiryDate,
                        SentFromUserId = message.SentFromUserID,
                        MessageCreatedDate = message.MessageCreatedDate,
                        MessageLastUpdateDate = message.MessageLastUpdateDate,
                        AccessPointId = message.AccessPointID,
                        CountryCode = message.CountryCode,
                        SyncStatus = message.SyncStatus
                    };
                    listMessagesInfo.Add(messageinfo);
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager FillMessageDataFromDB End>");
            return listMessagesInfo;
        }

        /// <summary>
        /// To Read messages from offline db and send to service for marking it as read
        /// This should be called after successfull login
        /// </summary>
        /// <returns></returns>
        public async Task<bool> UploadMessageMarkReadAsync()
        {
            // Posts the read state of each row from GetMessagesSync one at a time and returns true
            // only if every post succeeded, which includes the case of no rows. A failed post
            // leaves that row's SyncStatus unchanged and the loop goes on to the next row. An
            // exception anywhere stops the loop and returns false, leaving the remaining rows
            // unsent.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager UploadMessageMarkReadAsync Start>");
            var isAllSuccess = true;
            try
            {
                BaseResponse response = new BaseResponse();
                using (var objMessageRepository = App.Container.Resolve<IMesagesRepository>())
                {
                    var messages = objMessageRepository.GetMessagesSync();
                    if (messages != null && messages.Count() > 0)
                    {
                        foreach (var message in messages)
                        {
                            // Only the identifier and read flag feed the request. isRead is copied
                            // unchanged here; the inversion happens only in UpdateMessages.
                            var msg = new MessageData
                            {
                                MessageIdentifier = message.MessageIdentifier,
                                IsRead = message.isRead ? true : false
                            };
                            // MarkMessageRead returns null when no IRestServiceHandler is
                            // resolved, and the check below counts that as a failure.
                            response = await MarkMessageRead(msg);
                            if (response != null && response.IsSuccessResponse)
                            {
                                // A separate repository re-reads the row by identifier before
                                // setting SyncStatus true. If the row has been deleted in the
                                // meantime, nothing is saved and the post still counts as a
                                // success.
                                using (var repo = App.Container.Resolve<IMesagesRepository>())
                                {
                                    var updatemsg = repo.GetMessagebyID(message.MessageIdentifier);
                                    if (updatemsg != null)
                                    {
                                        updatemsg.SyncStatus = true;
                                        repo.SaveItem(updatemsg);
                                    }
                                }

                                continue;
                            }
                            isAllSuccess = false;
                        }
                    }
                }

            }
            catch (Exception)
            {
                isAllSuccess = false;
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager UploadMessageMarkReadAsync End>");
            return isAllSuccess;
        }
        /// <summary>
        /// Mark Message Read ,webservice call
        /// </summary>
        /// <param name="oMessageData"></param>
        /// <returns></returns>
        public async Task<ReadMessageResponse> MarkMessageRead(MessageData oMessageData)
        {
            // Sends one message's read state to the "read_message" endpoint and wraps the outcome
            // in a ReadMessageResponse. Returns null only when no IRestServiceHandler is resolved.
            // Any exception instead yields a failed response with no error code or message.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager MarkMessageRead Start>");
            var restHandler = App.Container.Resolve<IRestServiceHandler>();
            ReadMessageResponse readmsgresponse = null;
            // The four device fields come from separate Utility.GetDeviceDetails calls. MsgReadInd
            // is the lower-cased bool text, so IsRead true is sent as "true" and false as "false".
            var readMsgRequest = new ReadMessageRequest
            {
                Role = null,
                UserID = null,
                DeviceID = Utility.GetDeviceDetails().DeviceId,
                SerialNumber = Utility.GetDeviceDetails().SerialNo,
                ModelNumber = Utility.GetDeviceDetails().ModelNo,
                AccessPointID = Utility.GetDeviceDetails().AccessPointID,
                Password = null,
                Locale = null,
                PrivateAccessPointID = 0,
                MsgId = oMessageData.MessageIdentifier,
                MsgReadInd = oMessageData.IsRead.ToString().ToLower()
            };
            try
            {
                if (restHandler != null)
                {
                    var apiUrl = App.Container.Resolve<IAppConfig>().GetAPIUrl("read_message");
                    // The two timestamps bracket only the POST, so the duration logged by
                    // Utility.LogDuration excludes deserialisation.
                    var dtStart = Utility.GetCurrentDateTime();
                    //send request appended with API URL
                    var response = await restHandler.PostAsyncRequest(apiUrl, readMsgRequest, "MarkMessageRead");
                    var dtEnd = Utility.GetCurrentDateTime();
                    // If PostAsyncRequest returns null, reading HasErrors throws; the catch turns
                    // that into a failed response.
                    if (!response.HasErrors)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"MarkMessageReadRequest :REST Webservice Response body\n" + response.HttpResponseContent);
                        // IsSuccessResponse is forced to true after deserialising, whatever the
                        // body says. A body that deserialises to null makes this assignment throw,
                        // which ends in the catch as a failure.
                        readmsgresponse = Newtonsoft.Json.JsonConvert.DeserializeObject<ReadMessageResponse>(response.HttpResponseContent);
                        readmsgresponse.IsSuccessResponse = true;
                    }
                    else
                    {
                        // On an HTTP error only the first error code and message from the error
                        // response are kept, and they are logged with the duration below.
                        readmsgresponse = new ReadMessageResponse
                        { IsSuccessResponse = false, ErrorCode = response.ErrorResponse.FirstErrorCode, ErrorMessage = response.ErrorResponse.FirstErrorMessage };
                    }
                    if (response != null)
                    {
                        if (readmsgresponse != null)
                            Utility.LogDuration("MarkMessageRead", dtStart, dtEnd, readmsgresponse.IsSuccessResponse, readmsgresponse.ErrorCode, readmsgresponse.ErrorMessage);
                    }

                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, $"Exception in MessageManager.MarkMessageReadRequest(MessageData) : " + ex.Message);
                readmsgresponse = new ReadMessageResponse { IsSuccessResponse = false };
            }
            return readmsgresponse;
        }
        /// <summary>
        /// Delete messages from DB which are expired
        /// </summary>
        /// <returns></returns>
        public int DeleteAccessPointExpiredMessagesfromDB()
        {
            // Deletes each stored message whose expiry date falls before today's date, ignoring
            // time of day. Returns 1 when every delete affected a row. Returns 0 when any delete
            // returned 0, on an exception, and also when the repository has no messages at all, so
            // 0 by itself does not prove a failure.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager DeleteAccessPointExpiredMessagesfromDB Start>");
            try
            {
                var success = 1;
                var messageRepository = App.Container.Resolve<IMesagesRepository>();
                var messages = messageRepository.GetMessages();
                if (messages != null && messages.Count() > 0)
                {
                    foreach (var message in messages)
                    {
                        // Only date parts are compared. An expiry at 23:59 yesterday is before
                        // today and is deleted; an expiry at 00:00 today equals today and is kept.
                        // Rows saved without an expiry hold DateTime.MaxValue and never match.
                        if (message.MessageExpiryDate.Date < DateTime.Now.Date)
                        {
                            // A failed delete only lowers the result to 0; the loop still tries
                            // the remaining expired rows.
                            var issuccess = messageRepository.DeleteItem(message);
                            if (issuccess == 0)
                            {
                                success = 0;
                            }
                        }
                    }
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager DeleteAccessPointExpiredMessagesfromDB End>");
                    return success;
                }
            }
            catch (Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, e, "DeleteAccessPointExpiredMessagesfromDB MessageSync Failed");
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager DeleteAccessPointExpiredMessagesfromDB End>");
            return 0;
        }

        /// <summary>
        /// Download messages and save
        /// </summary>
        /// <param name="isFullDownload"></param>
        /// <returns></returns>
        public async Task<bool> DownloadAndSaveMessages(bool isFullDownload)
        {
            // Pulls every available page, saves only if all pages succeeded, then purges expired
            // rows. A full download clears the table before saving. In demo mode it returns true
            // at once, with no network call, save or purge.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager DownloadAndSaveMessages Start>");
            if (App.IsDemoRunning)
            {
                return true;
            }
            try
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"DownloadAndSaveMessages");
                var isSuccess = true;
                RetrieveMessagesResp objResponse = null;
                var downloadedMessages = new List<MessageData>();
                string latestRequestUpdateId = string.Empty;
                // First pass: a delta download sends the request update ID stored from the last
                // sync, and a full download sends an empty string. Later passes send the
                // RequestUpdateId from the previous page. For example, page one returns ID X with
                // more messages flagged; page two is requested with X; if page two reports no
                // more, the loop ends.
                do
                {
                    string requestUpdateId = string.Empty;
                    if (objResponse == null)
                    {
                        if (!isFullDownload)
                        {
                            requestUpdateId = Utility.GetMessageRequestUpdateIdFromDB();
                        }
                    }
                    else
                    {
                        requestUpdateId = objResponse.RequestUpdateId;
                    }

                    // RetrieveMessagesFromAP logs and rethrows exceptions. Those land in the outer
                    // catch, so the method returns false with nothing saved and no purge.
                    var messagesList = await RetrieveMessagesFromAP(requestUpdateId);
                    // A fresh response object is built for each page. RequestUpdateId and
                    // IsMorePackageAvailable are copied only when the page holds at least one
                    // message; otherwise they keep the object's defaults.
                    objResponse = new RetrieveMessagesResp();
                    if (messagesList != null && messagesList.IsSuccessResponse)
                    {
                        objResponse.Messages = new List<MessageData>();
                        if (messagesList.Response != null && messagesList.Response.MessageDetailsList != null && messagesList.Response.MessageDetailsList.Count > 0)
                        {
                            foreach (var message in messagesList.Response.MessageDetailsList)
                            {
                                var messagedata = new MessageData();

                                // Convert.ToInt32 throws for a MsgId that is not an integer, which
                                // aborts the whole download through the outer catch.
                                messagedata.MessageId = Convert.ToInt32(message.MsgId);
                                messagedata.MessageIdentifier = message.MsgId;
                                messagedata.Subject = message.SubjectText;
                                messagedata.Message = message.MsgContent;
                                // Expiry, created and last-update dates are converted only when
                                // present. Missing ones stay null and are handled later by the
                                // save and update fallbacks.
                                if (message.MsgExpiryDate != null)
                                {
                                    messagedata.MessageExpiryDate = Convert.ToDateTime(message.MsgExpiryDate);
                                }
                                messagedata.IsRead = message.MsgReadInd;
                                messagedata.SentFromUserId = message.SentFrom;
                                if (message.CreatedTimestamp != null)
                                {
                                    messagedata.MessageCreatedDate = Convert.ToDateTime(message.CreatedTimestamp);
                                }
                                if (message.LastUpdTimestamp != null)
                                {
                                    messagedata.MessageLastUpdateDate = Convert.ToDateTime(message.LastUpdTimestamp);
                                }
                                messagedata.AccessPointId = message.AccessPointID;
                                if (message.CountryCode != null)
                                {
                                    messagedata.CountryCode = message.CountryCode.ToString();
                                }
                                // This false is overwritten with true before saving, so downloaded
                                // rows are never treated as pending uploads.
                                messagedata.SyncStatus = false;
                                objResponse.Messages.Add(messagedata);
                            }
                            objResponse.RequestUpdateId = messagesList.Response.RequestUpdateID;
                            objResponse.IsMorePackageAvailable = messagesList.Response.HasMoreMessages;
                        }
                        objResponse.IsSuccessResponse = true;
                        if (objResponse != null && objResponse.IsSuccessResponse)
                        {
                            isSuccess = true;
                            // This tracks the last successful page's ID, which is the value later
                            // stored for the next delta download.
                            latestRequestUpdateId = objResponse.RequestUpdateId;
                            if (objResponse != null && objResponse.Messages.Any())
                            {
                                downloadedMessages.AddRange(objResponse.Messages);
                            }
                            // In a do-while, continue jumps to the loop condition, so the loop
                            // ends here unless the page reported more messages.
                            continue;
                        }
                        isSuccess = false;
                        break;
                    }
                    else
                    {
                        // A failed or null page stops the loop. Messages gathered from earlier
                        // pages are dropped because saving below only happens when isSuccess is
                        // true.
                        isSuccess = false;
                        break;
                    }
                } while (objResponse.IsSuccessResponse && objResponse.IsMorePackageAvailable);

                if (isSuccess)
                {
                    // The table is wiped only after every page succeeded, so a failed full
                    // download keeps the old rows. Any local read flags that have not been
                    // uploaded yet are lost.
                    if (isFullDownload)
                        App.Container.Resolve<IMesagesRepository>().DeleteAllItems();
                    if (downloadedMessages != null && downloadedMessages.Count() > 0)
                    {
                        foreach (var message in downloadedMessages)
                        {
                            message.SyncStatus = true;
                            // Rows are matched by identifier. If the same identifier appears twice
                            // in the download, the first copy is inserted and the later copy
                            // overwrites it.
                            InsertOrUpdateMessageForSync(message);
                        }
                        // The request update ID is saved under "MESSAGES" only when at least one
                        // message was downloaded; otherwise the previously stored ID stays in
                        // place.
                        Utility.SaveSettings(latestRequestUpdateId, "MESSAGES");
                    }
                }
                // The purge runs whether the download succeeded or not, as long as nothing threw.
                DeleteAccessPointExpiredMessagesfromDB();
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager DownloadAndSaveMessages End>");
                return isSuccess;
            }
            catch (Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, e, "DownloadAndSaveMessages MessageSync Failed");
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager DownloadAndSaveMessages End>");
                return false;
            }
        }
        /// <summary>
        /// Save Message in the DB table
        /// </summary>
        /// <param name="message"></param>
        private void InsertOrUpdateMessageForSync(MessageData message)
        {
            // Inserts when no row has this identifier; otherwise it overwrites the row through
            // UpdateMessages without inverting the read flag. The repository here is used only for
            // the lookup, and both branches open their own.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager InsertOrUpdateMessageForSync Start>");
            // check the message is already exist in DB
            using (var repository = App.Container.Resolve<IMesagesRepository>())
            {
                var existingMessage = repository.GetMessagebyID(message.MessageIdentifier);
                if (existingMessage != null)
                {
                    UpdateMessages(message);
                }
                else
                {
                    SaveMessages(message);
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager InsertOrUpdateMessageForSync End>");
        }

        /// <summary>
        /// Save Messages to DB
        /// </summary>
        /// <param name="oMessage"></param>
        private void SaveMessages(MessageData oMessage)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager SaveMessages Start>");
            // The last-update date falls back to the created date, so the .Value here throws when
            // both are null. The cast of MessageCreatedDate below also throws when only that one
            // is null.
            var dateToCheckMessageAdded = !oMessage.MessageLastUpdateDate.HasValue ? oMessage.MessageCreatedDate.Value : oMessage.MessageLastUpdateDate.Value;
            using (var repository = App.Container.Resolve<IMesagesRepository>())
            {
                // A missing expiry is stored as DateTime.MaxValue so the expiry purge never
                // removes it. New rows always start with SyncStatus true.
                var message = new Entity.Message
                {
                    AccessPointID = oMessage.AccessPointId,
                    CategoryCode = Convert.ToInt32(oMessage.CategoryCode),
                    MessageExpiryDate = oMessage.MessageExpiryDate.GetValueOrDefault(DateTime.MaxValue),
                    Content = oMessage.Message,
                    CountryCode = oMessage.CountryCode,
                    isRead = oMessage.IsRead,
                    MessageID = oMessage.MessageId,
                    SentFromUserID = oMessage.SentFromUserId,
                    MessageCreatedDate = (DateTime)oMessage.MessageCreatedDate,
                    MessageLastUpdateDate = dateToCheckMessageAdded,
                    Subject = oMessage.Subject,
                    MessageIdentifier = oMessage.MessageIdentifier,
                    SyncStatus = true
                };
                repository.SaveItem(message);
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager SaveMessages End>");
        }
        /// <summary>
        /// Update Message in the DB table
        /// </summary>
        /// <param name="oMessage"></param>
        private int UpdateMessages(MessageData oMessage, bool isFromReadMsg = false)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager UpdateMessages Start>");
            // Returns the SaveItem result, or 0 when no row has this identifier. Every column is
            // overwritten from oMessage, so any null field in the input replaces the stored value.
            // The same date fallback and null rules as in SaveMessages apply.
            var dateToCheckMessageAdded = !oMessage.MessageLastUpdateDate.HasValue ? oMessage.MessageCreatedDate.Value : oMessage.MessageLastUpdateDate.Value;
            using (var repository = App.Container.Resolve<IMesagesRepository>())
            {
                var message = repository.GetMessagebyID(oMessage.MessageIdentifier);
                if (message != null)
                {
                    message.AccessPointID = oMessage.AccessPointId;
                    message.CategoryCode = Convert.ToInt32(oMessage.CategoryCode);
                    message.MessageExpiryDate = oMessage.MessageExpiryDate.GetValueOrDefault(DateTime.MaxValue);
                    message.Content = oMessage.Message;
                    message.CountryCode = oMessage.CountryCode;
                    message.MessageID = oMessage.MessageId;
                    message.SentFromUserID = oMessage.SentFromUserId;
                    message.MessageCreatedDate = (DateTime)oMessage.MessageCreatedDate;
                    message.MessageLastUpdateDate = dateToCheckMessageAdded;
                    message.Subject = oMessage.Subject;
                    message.MessageIdentifier = oMessage.MessageIdentifier;
                    // On the read-toggle path the stored flag becomes the inverse of
                    // oMessage.IsRead and SyncStatus false marks the row for upload. On the sync
                    // path the server's flag is stored as is and the row is marked synced.
                    if (isFromReadMsg)
                    {
                        message.isRead = !oMessage.IsRead;
                        message.SyncStatus = false;
                    }
                    else
                    {
                        message.isRead = oMessage.IsRead;
                        message.SyncStatus = true;
                    }
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager UpdateMessages End>");
                    return repository.SaveItem(message);
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager UpdateMessages End>");
            return 0;
        }
        /// <summary>
        /// Mark Message Details 
        /// </summary>
        /// <param name="oMessageData"></param>
        /// <returns></returns>
        private MarkMessageReadRequest GetMarkMessagesReadRequest(MessageData oMessageData)
        {
            return new MarkMessageReadRequest
            {
                ClientInformation = WebServiceHelper.GetClientInformation(),
                Request = WebServiceHelper.GetRequestType(),
                MarkMessageReadDetails = fetchMarkMessageReadDetails(oMessageData)
            };
        }

        /// <summary>
        /// Fetch Mark message read response
        /// </summary>
        /// <param name="oMessageData"></param>
        /// <returns></returns>
        private MarkMessageReadDetailsType fetchMarkMessageReadDetails(MessageData oMessageData)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager fetchMarkMessageReadDetails Start>");
            var IsRead = oMessageData.IsRead ? "1" : "0";
            return new MarkMessageReadDetailsType
            {
                MessageID = oMessageData.MessageIdentifier,
                ID = new IDType { Type = "01", Value = Utility.GetAccessPointID() },
                ReadIndicator = IsRead
            };
        }
        /// <summary>
        /// Message Sync type
        /// </summary>
        /// <param name="reqUpdID"></param>
        /// <returns></returns>
        private RetrieveMessagesDetailsType fetchMessageDetails(string reqUpdID)
        {
            return new RetrieveMessagesDetailsType
            {
                ID = new IDType { Type = "01", Value = Utility.GetAccessPointID() },
                RequestUpdateID = reqUpdID
            };
        }
        /// <summary>
        /// Release resources
        /// </summary>
        public void Dispose()
        {
        }

        public int GetUnReadMessageCount()
        {
            // The unread count comes directly from the repository's own count, and the repository
            // is disposed afterwards.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager GetUnReadMessageCount Start>");
            int count = 0;
            using (var messageRepo = App.Container.Resolve<IMesagesRepository>())
            {
                count = messageRepo.GetUnReadMessageCount();
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<MessageManager GetUnReadMessageCount End>");
            return count;
        }

        /// <summary>
        /// Retrieve message cloud service call
        /// </summary>
        /// <param name="reqUpdID"></param>
        /// <returns></returns>
        private async Task<RetrieveMessagesResponse> RetrieveMessagesFromAP(string reqUpdID)
        {
            // Posts one page request to the "retrieve_message" endpoint with the given request
            // update ID. Returns null when no IRestServiceHandler is resolved, which
            // DownloadAndSaveMessages treats as a failed page. Exceptions are logged and rethrown
            // rather than converted into a failed response.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<RetrieveMessagesFromAP Start>");
            var restHandler = App.Container.Resolve<IRestServiceHandler>();
            RetrieveMessagesResponse messageResponse = null;
            // The request carries the device identity plus a fixed Locale "en_US" and RmsCountry
            // "GB". Password is the four-letter text "null" here, whereas MarkMessageRead sends a
            // real null.
            var retrieveMsgRequest = new RetrieveMessagesRequest
            {
                UserID = null,
                DeviceID = Utility.GetDeviceDetails().DeviceId,
                SerialNumber = Utility.GetDeviceDetails().SerialNo,
                ModelNumber = Utility.GetDeviceDetails().ModelNo,
                AccessPointID = Utility.GetDeviceDetails().AccessPointID,
                Password = "null",
                Locale = "en_US",
                PrivateAccessPointID = 0,
                RequestUpdateID = reqUpdID,
                RmsCountry = "GB"
            };

            try
            {
                if (restHandler != null)
                {
                    var apiUrl = App.Container.Resolve<IAppConfig>().GetAPIUrl("retrieve_message");
                    //send request appended with API URL
                    var response = await restHandler.PostAsyncRequest(apiUrl, retrieveMsgRequest, "MessageSync");
                    if (!response.HasErrors)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"RetrieveMessagesFromAP :REST Webservice Response body\n" + response.HttpResponseContent);
                        // IsSuccessResponse is forced to true after deserialising. A null result
                        // makes this line throw, and the catch rethrows that exception to the
                        // caller.
                        messageResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<RetrieveMessagesResponse>(response.HttpResponseContent);
                        messageResponse.IsSuccessResponse = true;
                    }
                    else
                    {
                        // On an HTTP error, only the first error code and message from the error
                        // response are copied into the failed result.
                        messageResponse = new RetrieveMessagesResponse
                        { IsSuccessResponse = false, ErrorCode = response.ErrorResponse.FirstErrorCode, ErrorMessage = response.ErrorResponse.FirstErrorMessage };
                    }

                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, $"Exception in MessageManager.RetrieveMessageRequest : " + ex.Message);
                throw ex;
            }
            return messageResponse;
        }

    }
}
