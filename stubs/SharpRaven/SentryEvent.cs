// Stand-in for the error-reporting service client, written from its callers in ProEditor.
using System;

namespace SharpRaven.Data
{
    /// <summary>
    /// One event for the error-reporting service: an exception, or a message with its level and extra data.
    /// </summary>
    public class SentryEvent
    {
        public SentryEvent(Exception exception)
        {
            Exception = exception;
        }

        public SentryEvent(SentryMessage message)
        {
            Message = message;
        }

        public Exception Exception { get; }

        public SentryMessage Message { get; }

        public ErrorLevel Level { get; set; }

        public object Extra { get; set; }
    }

    public class SentryMessage
    {
        public SentryMessage(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }

    public enum ErrorLevel
    {
        Info,
    }
}
