// Stand-in for the error-reporting service client, written from its callers in 008_ProEditor: it keeps the events
// it is given and sends nothing.
using System.Collections.Generic;
using SharpRaven.Data;

namespace SharpRaven
{
    /// <summary>
    /// Error-reporting client: tags that go with every event, and the events captured so far.
    /// </summary>
    public class RavenClient
    {
        public RavenClient(string dsn)
        {
            Dsn = dsn;
        }

        public string Dsn { get; }

        public IDictionary<string, string> Tags { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Every event passed to Capture, oldest first.
        /// </summary>
        public List<SentryEvent> Captured { get; } = new List<SentryEvent>();

        /// <summary>
        /// Records the event with a copy of the tags set at this moment; nothing is sent.
        /// </summary>
        public string Capture(SentryEvent @event)
        {
            @event.Tags = new Dictionary<string, string>(Tags);
            Captured.Add(@event);
            return null;
        }
    }
}
