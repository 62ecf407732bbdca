using System;
using System.Collections.Generic;

namespace Landeza.Shared
{
    /// <summary>
    /// Mirrors the problem-details JSON body returned for model validation failures, so property
    /// names must match that shape for deserialisation.
    /// </summary>
    public class ValidationErrors
    {
        // Your top-level "type"
        public string Type { get; set; }
        // Often something like "One or more validation errors occurred."
        public string Title { get; set; }
        // The HTTP status code
        public int Status { get; set; }
        // The trace ID for debugging
        public string TraceId { get; set; }

        // The dictionary of model-level errors: "PropertyName" -> list of messages
        public Dictionary<string, string[]> Errors { get; set; } = new Dictionary<string, string[]>();
    }
}
