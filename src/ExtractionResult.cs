/*
 * Result of an extraction: JSON text, model name, grammar flag, token counts and inference time in
 * milliseconds.
 */
namespace Landeza.Shared
{
    public class ExtractionResult
    {
        public string Json { get; set; }
        public string Model { get; set; }
        public bool GrammarEnabled { get; set; }
        public int PromptTokens { get; set; }
        public int CompletionTokens { get; set; }
        public long InferenceMs { get; set; }
    }
}
