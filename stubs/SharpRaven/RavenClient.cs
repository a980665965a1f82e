// Stand-in for the error-reporting service client, written from its callers in ProEditor: it sends nothing.
using System.Collections.Generic;
using SharpRaven.Data;

namespace SharpRaven
{
    /// <summary>
    /// Error-reporting client: the tags that go with every event.
    /// </summary>
    public class RavenClient
    {
        public RavenClient(string dsn)
        {
        }

        public IDictionary<string, string> Tags { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Nothing is sent, so no event id comes back.
        /// </summary>
        public string Capture(SentryEvent @event)
        {
            return null;
        }
    }
}
