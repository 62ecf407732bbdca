/*
 * The attribute attaches a converter that lets a Guid property or field read either a JSON number
 * or a Guid string, and writes the value back as a string.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Landeza.Shared.ValidatorAttributes
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class JsonIntegerToGuidAttribute : JsonConverterAttribute
    {
        public JsonIntegerToGuidAttribute()
            : base(typeof(IntegerToGuidConverter))
        { }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class JsonIntegerToGuidNullAttribute : JsonConverterAttribute
    {
        public JsonIntegerToGuidNullAttribute()
            : base(typeof(IntegerToGuidNullConverter))
        { }
    }

    public class IntegerToGuidConverter : JsonConverter<Guid>
    {
        public override Guid Read(
            ref Utf8JsonReader reader,
            Type typeToConvert,
            JsonSerializerOptions options)
        {
            // If it's an integer, convert to bytes, then to Guid
            if (reader.TokenType == JsonTokenType.Number)
            {
                // GetInt64 accepts only integers within long range. The number's 8 bytes, in
                // platform byte order, are zero-padded to 16 and become the Guid. On a
                // little-endian machine, 1 becomes "00000001-0000-0000-0000-000000000000".
                var longValue = reader.GetInt64();
                var byteArray = BitConverter.GetBytes(longValue);
                Array.Resize(ref byteArray, 16);
                return new Guid(byteArray);
            }

            // If it's a known Guid string, parse it
            if (reader.TokenType == JsonTokenType.String &&
                Guid.TryParse(reader.GetString(), out var guidValue))
            {
                return guidValue;
            }

            // Any other token type, or a string that does not parse as a Guid, ends here.
            throw new JsonException(
                $"Unable to convert to Guid. Expected Number or Guid string, got {reader.TokenType}"
            );
        }

        /// <summary>
        /// Writes the standard hyphenated form, so a value read from a number comes back as a
        /// string rather than as the number that was read.
        /// </summary>
        public override void Write(
            Utf8JsonWriter writer,
            Guid value,
            JsonSerializerOptions options)
        {
            // Always write as a string
            writer.WriteStringValue(value);
        }
    }
}
