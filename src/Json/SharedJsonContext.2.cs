/*
 * Describes how JSON serialization maps the ClientConfiguration and UpsertStoredMediaFileForm
 * types, as part of the SharedJsonContext partial class. ClientConfigurationPropInit builds the
 * fixed property list for ClientConfiguration, with typed getters and setters so no reflection
 * runs per value. The UpsertStoredMediaFileForm property caches type metadata obtained through
 * Options. Create_UpsertStoredMediaFileForm builds that metadata from a parameterless constructor
 * and a lazily run property initializer, and returns a custom-converter result instead when one is
 * available. Both paths finish by marking this context as the metadata's originating resolver.
 */
#pragma warning disable

namespace Landeza.Shared.Json
{
    using global::Landeza.Shared;
    using global::Landeza.Shared.Data;
    using global::Landeza.Shared.LogsModels;
    using global::Landeza.Shared.User;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    public partial class SharedJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns one JsonPropertyInfo per serialized ClientConfiguration property, bound to the
        /// options passed in. The array order is the order the properties are written in, unless an
        /// attribute elsewhere reorders them.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ClientConfigurationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must match the nine entries filled below; adding a property means growing
            // this array and adding a slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[9];
            // Each entry is built the same way: a JsonPropertyInfoValues<T> whose T is the
            // property's CLR type, then one CreatePropertyInfo call.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                // The null Converter, IgnoreCondition and NumberHandling below make the options'
                // converter for the property type and the options' defaults apply. A null
                // JsonPropertyName makes the JSON name come from PropertyName through the options'
                // naming policy, so "Version" stays as is with no policy and becomes "version"
                // under camel case.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Landeza.Shared.ClientConfiguration),
                Converter = null,
                Getter = static obj => ((global::Landeza.Shared.ClientConfiguration)obj).Version,
                Setter = static (obj, value) => ((global::Landeza.Shared.ClientConfiguration)obj).Version = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Version",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Landeza.Shared.ClientConfiguration).GetProperty("Version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null,
                     typeof(global::System.String),
                    global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 0 holds Version; its setter writes whatever string the JSON holds, including
            // null.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // String[] is handled by the options' collection converter; a JSON null sets the
            // property to null rather than to an empty array.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String[]>
            {
                // The AttributeProviderFactory below finds the property by name, declared type and
                // an empty index-parameter list, so renaming or retyping it in ClientConfiguration
                // makes the lookup return null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Landeza.Shared.ClientConfiguration),
                Converter = null,
                Getter = static obj => ((global::Landeza.Shared.ClientConfiguration)obj).SupportedLanguages,
                Setter = static (obj, value) => ((global::Landeza.Shared.ClientConfiguration)obj).SupportedLanguages = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SupportedLanguages",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Landeza.Shared.ClientConfiguration).GetProperty("SupportedLanguages", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null,
                     typeof(global::System.String[]),
                    global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 1 holds SupportedLanguages.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Same shape as Version: a plain string with a getter and a setter.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                // The getter and setter cast the object to ClientConfiguration, so this metadata
                // is only valid for instances of that type.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Landeza.Shared.ClientConfiguration),
                Converter = null,
                Getter = static obj => ((global::Landeza.Shared.ClientConfiguration)obj).BackendBaseAddress,
                Setter = static (obj, value) => ((global::Landeza.Shared.ClientConfiguration)obj).BackendBaseAddress = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BackendBaseAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Landeza.Shared.ClientConfiguration).GetProperty("BackendBaseAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null,
                     typeof(global::System.String),
                    global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 2 holds BackendBaseAddress.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // FrontendBaseAddress entry, handled like the other string properties.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                // The property name here must match the member name exactly, because the attribute
                // lookup goes through reflection by that string.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Landeza.Shared.ClientConfiguration),
                Converter = null,
                Getter = static obj => ((global::Landeza.Shared.ClientConfiguration)obj).FrontendBaseAddress,
                Setter = static (obj, value) => ((global::Landeza.Shared.ClientConfiguration)obj).FrontendBaseAddress = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FrontendBaseAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Landeza.Shared.ClientConfiguration).GetProperty("FrontendBaseAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null,
                     typeof(global::System.String),
                    global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 3 holds FrontendBaseAddress.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // AboutLink entry, the last string property in the list.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                // Like the other entries, it is declared public and non-virtual, so no override
                // lookup is needed.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Landeza.Shared.ClientConfiguration),
                Converter = null,
                Getter = static obj => ((global::Landeza.Shared.ClientConfiguration)obj).AboutLink,
                Setter = static (obj, value) => ((global::Landeza.Shared.ClientConfiguration)obj).AboutLink = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AboutLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Landeza.Shared.ClientConfiguration).GetProperty("AboutLink", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null,
                     typeof(global::System.String),
                    global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 4 holds AboutLink.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            // First of four Boolean flags; they use the options' Boolean converter, which reads
            // only JSON true or false.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                // The setter assigns the read value directly; a JSON string such as "true" fails
                // in the converter before any setter runs.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Landeza.Shared.ClientConfiguration),
                Converter = null,
                Getter = static obj => ((global::Landeza.Shared.ClientConfiguration)obj).IsOnlineSynced,
                Setter = static (obj, value) => ((global::Landeza.Shared.ClientConfiguration)obj).IsOnlineSynced = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsOnlineSynced",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Landeza.Shared.ClientConfiguration).GetProperty("IsOnlineSynced", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null,
                     typeof(global::System.Boolean),
                    global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 5 holds IsOnlineSynced.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            // IsTranscriptionEnabled is readable and writable, like IsOnlineSynced.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                // The getter reads the live property value each time an object is serialized.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Landeza.Shared.ClientConfiguration),
                Converter = null,
                Getter = static obj => ((global::Landeza.Shared.ClientConfiguration)obj).IsTranscriptionEnabled,
                Setter = static (obj, value) => ((global::Landeza.Shared.ClientConfiguration)obj).IsTranscriptionEnabled = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsTranscriptionEnabled",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Landeza.Shared.ClientConfiguration).GetProperty("IsTranscriptionEnabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null,
                     typeof(global::System.Boolean),
                    global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 6 holds IsTranscriptionEnabled.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            // IsExtractionEnabled follows the same readable and writable pattern.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                // The Boolean type passed to GetProperty below must stay in step with the
                // property's declared type.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Landeza.Shared.ClientConfiguration),
                Converter = null,
                Getter = static obj => ((global::Landeza.Shared.ClientConfiguration)obj).IsExtractionEnabled,
                Setter = static (obj, value) => ((global::Landeza.Shared.ClientConfiguration)obj).IsExtractionEnabled = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsExtractionEnabled",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Landeza.Shared.ClientConfiguration).GetProperty("IsExtractionEnabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null,
                     typeof(global::System.Boolean),
                    global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 7 holds IsExtractionEnabled.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
            // IsFormAssistEnabled differs from the other flags: its Setter below is null.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                // With no setter, the flag is written when serializing, but a value for it in
                // incoming JSON cannot be stored, so a deserialized object keeps whatever value it
                // has after construction.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Landeza.Shared.ClientConfiguration),
                Converter = null,
                Getter = static obj => ((global::Landeza.Shared.ClientConfiguration)obj).IsFormAssistEnabled,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsFormAssistEnabled",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Landeza.Shared.ClientConfiguration).GetProperty("IsFormAssistEnabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null,
                     typeof(global::System.Boolean),
                    global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 8, the last one, holds IsFormAssistEnabled, filling all nine slots.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);
            // The array goes back to the caller, which owns it; each call builds a new set of
            // entries.
            return properties;
        }

        /// <summary>
        /// Typed metadata for UpsertStoredMediaFileForm, for use with the JsonSerializer overloads
        /// that take a JsonTypeInfo.
        /// </summary>
        public JsonTypeInfo<global::Landeza.Shared.Data.UpsertStoredMediaFileForm> UpsertStoredMediaFileForm
        {
            // The first read asks Options for the metadata and stores it in
            // _UpsertStoredMediaFileForm; later reads return the stored instance. Two threads
            // reading at once may both do the lookup, and the last assignment wins.
            get => _UpsertStoredMediaFileForm ?? (_UpsertStoredMediaFileForm = (JsonTypeInfo<global::Landeza.Shared.Data.UpsertStoredMediaFileForm>)Options.GetTypeInfo(typeof(global::Landeza.Shared.Data.UpsertStoredMediaFileForm)));
        }

        /// <summary>
        /// Produces UpsertStoredMediaFileForm metadata for the given options, either through
        /// TryGetTypeInfoForRuntimeCustomConverter or by describing the type as a plain object.
        /// </summary>
        private JsonTypeInfo<global::Landeza.Shared.Data.UpsertStoredMediaFileForm> Create_UpsertStoredMediaFileForm(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the helper returns true, its out value is used unchanged and none of the object
            // description below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Landeza.Shared.Data.UpsertStoredMediaFileForm>(options, out var jsonTypeInfo))
            {
                // Describes how to create the object and where its property list comes from.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Landeza.Shared.Data.UpsertStoredMediaFileForm>
                {
                    // Deserialization starts from the parameterless constructor and then sets
                    // properties; no constructor parameters are matched, since the parameterized
                    // creator and parameter initializer are null.
                    ObjectCreator = static () => new global::Landeza.Shared.Data.UpsertStoredMediaFileForm(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => UpsertStoredMediaFileFormPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Landeza.Shared.Data.UpsertStoredMediaFileForm).GetConstructor(
                        global::System.Reflection.BindingFlags.Public |
                        global::System.Reflection.BindingFlags.NonPublic |
                        global::System.Reflection.BindingFlags.Instance,
                        global::System.Type.EmptyTypes),
                    SerializeHandler = null,
                };

                // CreateObjectInfo combines the options with the description above. A null
                // SerializeHandler means no fast-path writer is supplied, so writing goes through
                // the property metadata. The property list is built only when the initializer is
                // first invoked, using the options captured here.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Landeza.Shared.Data.UpsertStoredMediaFileForm>(options, objectInfo);
                // A null value leaves number handling for this type to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Both branches pass through here, so the metadata always records this context as the
            // resolver it came from, including the custom-converter case.
            jsonTypeInfo.OriginatingResolver = this;
            // The caller receives the metadata for these options; caching, if any, is handled by
            // the caller.
            return jsonTypeInfo;
        }
    }
}
