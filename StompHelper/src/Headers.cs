/*
 * Defines constant STOMP header names, spelled as they appear in a frame.
 */
namespace StompHelper
{
    public class Headers
    {
        public const string accept_version = "accept-version";
        public const string host = "host";
        public const string id = "id";
        public const string destination = "destination";
    }
}
