namespace Landeza.Shared
{
    /// <summary>
    /// Holds the recognised text and the language code that was detected or used.
    /// </summary>
    public class TranscriptionResult
    {
        public string Text { get; set; }

        /// <summary> ISO 639-1 code, e.g. "en" or "it" </summary>
        public string Language { get; set; }
    }
}
