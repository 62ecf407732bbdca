/*
 * JSON converter for nullable Guids that reads a number, a Guid string or null. It writes either a
 * Guid string or null.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Landeza.Shared.ValidatorAttributes;

public class IntegerToGuidNullConverter : JsonConverter<Guid?>
{
    public override Guid? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        switch (reader.TokenType)
        {
            case JsonTokenType.Number:
                // The long's 8 bytes, in machine byte order, fill the first half and Resize
                // zero-pads the rest. On a little-endian machine, 1 becomes
                // 00000001-0000-0000-0000-000000000000. A fractional number or one outside long's
                // range makes GetInt64 throw.
                var bytes = BitConverter.GetBytes(reader.GetInt64());
                Array.Resize(ref bytes, 16);
                return new Guid(bytes);
            case JsonTokenType.Null:
                return null;
            // A string that doesn't parse leaves the switch and reaches the exception below rather
            // than returning null.
            case JsonTokenType.String:
                if (Guid.TryParse(reader.GetString(), out var guid))
                    return guid;
                break;
        }

        // Also reached for objects, arrays and booleans.
        throw new JsonException($"Unable to convert to Guid. Expected Number or Guid string, got {reader.TokenType}");
    }

    public override void Write(Utf8JsonWriter writer, Guid? value, JsonSerializerOptions options)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // Writes the hyphenated string form, so a value read from a number is written back as a
        // string, not a number.
        writer.WriteStringValue(value.Value);
    }
}
