/*
 * Holds backend and frontend base addresses, an about link, sync and feature flags, and the
 * language codes on offer.
 */
using System;

namespace Landeza.Shared
{
    public class ClientConfiguration
    {
        public string Version { get; set; } = "3.0.1";
        public string BackendBaseAddress { get; set; }
        public string FrontendBaseAddress { get; set; }
        public string AboutLink { get; set; }
        public bool IsOnlineSynced { get; set; }
        public bool IsTranscriptionEnabled { get; set; }
        public bool IsExtractionEnabled { get; set; }
        /// <summary>
        /// True when transcription, extraction or both are enabled; it has no setter.
        /// </summary>
        public bool IsFormAssistEnabled => IsTranscriptionEnabled || IsExtractionEnabled;

        /// <summary>
        /// Defaults to 24 two-letter language codes.
        /// </summary>
        public string[] SupportedLanguages { get; set; } = [
            "en", "it", "de", "fr", "es", "ja", "ru", "zh",
                "bg", "cs", "da", "nl", "et", "fi", "el", "hu",
                "lv", "lt", "pl", "pt", "ro", "sk", "sl", "sv"
        ];

    }
}
