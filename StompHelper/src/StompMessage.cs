using System.Collections.Generic;

namespace StompHelper
{
    /// <summary>
    /// One STOMP frame: its command, its headers in the order they were added, and its body.
    /// </summary>
    public class StompMessage
    {
        public string Command { get; private set; }

        public string Body { get; private set; }

        public Dictionary<string, string> Headers { get; private set; }

        public StompMessage(string command)
            : this(command, string.Empty)
        {
        }

        public StompMessage(string command, string body)
            : this(command, body, new Dictionary<string, string>())
        {
        }

        public StompMessage(string command, string body, Dictionary<string, string> headers)
        {
            Command = command;
            Body = body ?? string.Empty;
            Headers = headers ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// A header's value; null for a header the frame does not carry.
        /// </summary>
        public string this[string header]
        {
            get
            {
                string value;
                return Headers.TryGetValue(header, out value) ? value : null;
            }
            set { Headers[header] = value; }
        }
    }
}
