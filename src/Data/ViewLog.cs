/*
 * Holds one log entry: a string Id, a DateTime timestamp, and level, message, source and exception
 * as text.
 */
namespace Landeza.Shared.Data
{
    public class ViewLog
    {
        public string Id { get; set; }
        public DateTime Timestamp { get; set; }
        public string Level { get; set; }
        public string RenderedMessage { get; set; }
        public string SourceContext { get; set; }
        public string Exception { get; set; }
    }
}
