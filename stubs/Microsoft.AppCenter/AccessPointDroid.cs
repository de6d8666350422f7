// Stand-in for the AppCenter SDK: the members the access point app's Android head (012) calls beyond
// the shared library's: the user id and the crash report attachments. There is no AppCenter service
// here: they are kept and go to the trace output.
namespace Microsoft.AppCenter
{
    using System.Diagnostics;

    public partial class AppCenter
    {
        public static string UserId { get; private set; }

        public static void SetUserId(string userId)
        {
            UserId = userId;
            Trace.WriteLine("AppCenter user id: " + userId);
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// A crash report the app adds attachments to.
    /// </summary>
    public partial class ErrorReport
    {
        public string Id { get; set; }
        public Exception Exception { get; set; }
    }

    public partial class ErrorAttachmentLog
    {
        public string FileName { get; private set; }
        public string ContentType { get; private set; }
        public byte[] Data { get; private set; }

        public static ErrorAttachmentLog AttachmentWithText(string text, string fileName) =>
            new ErrorAttachmentLog { FileName = fileName, ContentType = "text/plain", Data = Encoding.UTF8.GetBytes(text ?? string.Empty) };

        public static ErrorAttachmentLog AttachmentWithBinary(byte[] data, string fileName, string contentType) =>
            new ErrorAttachmentLog { FileName = fileName, ContentType = contentType, Data = data };
    }

    public delegate IEnumerable<ErrorAttachmentLog> GetErrorAttachmentsCallback(ErrorReport report);

    public partial class Crashes
    {
        /// <summary>
        /// What the app attaches to a crash report.
        /// </summary>
        public static GetErrorAttachmentsCallback GetErrorAttachments { get; set; }
    }
}
