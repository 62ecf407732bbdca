/*
 * Request object pairing an input Text with a TargetForm string.
 */
namespace Landeza.Shared
{
    public class ExtractionRequest
    {
        public string Text { get; set; }
        public string TargetForm { get; set; }
    }
}
