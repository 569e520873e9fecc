/*
 * This is the payload that WebSocket serializes to JSON, keeping these lower-case property names.
 */
namespace Dallanix
{
    public class MessageModel
    {
        public MessageTag tag { get; set; }
        public MessageMode mode { get; set; }
        public string data { get; set; }
        public string userData { get; set; }
    }
}
