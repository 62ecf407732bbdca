/*
 * Supplies System.Text.Json with serialization metadata for the shared form, view and result types
 * listed on the class, so their members are known without reflection-based discovery. Each Create_
 * method first checks for a converter registered on the options at runtime. Otherwise it builds
 * object or value metadata and tags the result with this context as its origin. Object types get a
 * parameterless creator and a property initializer that returns getter and setter delegates for
 * each member. The typed public properties cache what Options.GetTypeInfo returns, so callers can
 * pass them to JsonSerializer overloads that take a JsonTypeInfo.
 */
namespace Landeza.Shared.Json;


// Metadata mode describes types and properties but provides no prewritten serialize routine, which
// is why each SerializeHandler below is null and writing walks the property list at runtime. Each
// JsonSerializable attribute adds one type. Closed List and Dictionary types need their own
// entries because a list of a type is separate metadata from the type itself.
[System.Text.Json.Serialization.JsonSourceGenerationOptions(GenerationMode = System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata)]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.WebResult))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.ValidationErrors))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.ClientConfiguration))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.BaseForm))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.ViewSharedMetadata))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.ExtractionRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.ExtractionResult))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.TranscriptionResult))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.IconColour))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.Data.UpsertStoredMediaFileForm))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.Data.ViewBuildInfo))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.Data.ViewLanguage))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.Data.ViewLanguage>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.Data.ViewLog))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.Data.ViewLog>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.Data.ViewStoredMediaFile))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.Data.ViewStoredMediaFile>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.LogsModels.LogsFilter))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.LogsModels.LogType))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ApplyPlanForm))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewAppliedPlan))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.DefaultPolicy))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.JwtUser))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.LoginForm))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.NewPasswordForm))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.PasswordRecoveryForm))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ThemeType))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.UpdateUserLimitsForm))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.UpsertUserGroupForm))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.UserForm))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.UserPasswordForm))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewGroupUser))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.User.ViewGroupUser>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewLimitChange))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.User.ViewLimitChange>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewUser))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.User.ViewUser>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserGroup))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.User.ViewUserGroup>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserPolicy))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserPolicy.DiscussionsPol))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserPolicy.PerspectiveExchangePol))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserPolicy.TimelinesPol))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserPolicy.WorkoutPol))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserSettings))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserStats))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.User.ViewUserStats>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserStatsDataPoint))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserStatsIPPoint))]
[System.Text.Json.Serialization.JsonSerializable(typeof(object))]
[System.Text.Json.Serialization.JsonSerializable(typeof(bool))]
[System.Text.Json.Serialization.JsonSerializable(typeof(short))]
[System.Text.Json.Serialization.JsonSerializable(typeof(int))]
[System.Text.Json.Serialization.JsonSerializable(typeof(long))]
[System.Text.Json.Serialization.JsonSerializable(typeof(double))]
[System.Text.Json.Serialization.JsonSerializable(typeof(string))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Guid))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Guid?))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.DateTime))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.DateTimeOffset))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.String[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::System.String>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::System.Guid>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, string>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, string[]>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Text.Json.JsonElement))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Text.Json.JsonDocument))]
[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.15.2326")]
public partial class SharedJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Returns either converter-backed metadata or object metadata whose property list is supplied
    /// later by PasswordRecoveryFormPropInit, always bound to the options passed in.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.PasswordRecoveryForm> Create_PasswordRecoveryForm(global::System.Text.Json.JsonSerializerOptions options)
    {
        // If the options carry a converter that handles PasswordRecoveryForm, for example one
        // added to options.Converters at startup, the helper returns metadata wrapping that
        // converter. The member-by-member description below is then skipped entirely.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Landeza.Shared.User.PasswordRecoveryForm>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.PasswordRecoveryForm> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Landeza.Shared.User.PasswordRecoveryForm>
            {
                // Deserialization starts from the parameterless constructor and then assigns each
                // property through its setter. With no parameterized creator, a constructor taking
                // arguments is never used.
                ObjectCreator = static () => new global::Landeza.Shared.User.PasswordRecoveryForm(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PasswordRecoveryFormPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.PasswordRecoveryForm).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                SerializeHandler = null
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Landeza.Shared.User.PasswordRecoveryForm>(options, objectInfo);
            // Null leaves number handling to the options, so a number sent as a JSON string is
            // rejected unless the options allow reading numbers from strings.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches, including the converter-backed one, so every result records this
        // context as the resolver that produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Fills the five members in a fixed order: the two string inputs, the two flags, then Feedback
    /// from BaseForm. The array size of 5 equals the number of slots assigned below, so adding a
    /// member means raising it and assigning the new index.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PasswordRecoveryFormPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

        // Username is read and written as a string. The null-forgiving operators in the delegates
        // only affect compile-time nullability analysis and do not reject null at run time.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Landeza.Shared.User.PasswordRecoveryForm),
            Converter = null,
            Getter = static obj => ((global::Landeza.Shared.User.PasswordRecoveryForm)obj).Username!,
            Setter = static (obj, value) => ((global::Landeza.Shared.User.PasswordRecoveryForm)obj).Username = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Username",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.PasswordRecoveryForm).GetProperty("Username", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };

        // CreatePropertyInfo binds the description to the options, so the string converter and
        // naming policy come from those options.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

        // Email follows the same pattern as Username: public, non-virtual, readable and writable,
        // with its JSON name taken from PropertyName.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Landeza.Shared.User.PasswordRecoveryForm),
            Converter = null,
            Getter = static obj => ((global::Landeza.Shared.User.PasswordRecoveryForm)obj).Email!,
            Setter = static (obj, value) => ((global::Landeza.Shared.User.PasswordRecoveryForm)obj).Email = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Email",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.PasswordRecoveryForm).GetProperty("Email", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

        // IsUsernameDisabled has a getter but no setter. It is written out on serialization, but
        // its value in incoming JSON is skipped and has no effect on the object.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Landeza.Shared.User.PasswordRecoveryForm),
            Converter = null,
            Getter = static obj => ((global::Landeza.Shared.User.PasswordRecoveryForm)obj).IsUsernameDisabled,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsUsernameDisabled",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.PasswordRecoveryForm).GetProperty("IsUsernameDisabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);

        // The same read-only rule applies to IsEmailDisabled. Deserializing
        // {"IsEmailDisabled":true} leaves the object unchanged, while serializing still emits the
        // flag.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Landeza.Shared.User.PasswordRecoveryForm),
            Converter = null,
            Getter = static obj => ((global::Landeza.Shared.User.PasswordRecoveryForm)obj).IsEmailDisabled,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsEmailDisabled",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.PasswordRecoveryForm).GetProperty("IsEmailDisabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);

        // Feedback is declared on BaseForm, so DeclaringType, both casts and the reflection lookup
        // use BaseForm. This relies on PasswordRecoveryForm being a BaseForm, since the getter's
        // cast would throw InvalidCastException on an unrelated type.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Landeza.Shared.BaseForm),
            Converter = null,
            Getter = static obj => ((global::Landeza.Shared.BaseForm)obj).Feedback!,
            Setter = static (obj, value) => ((global::Landeza.Shared.BaseForm)obj).Feedback = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Feedback",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Landeza.Shared.BaseForm).GetProperty("Feedback", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };

        // Feedback takes the last slot, so in output it follows the form's own members rather than
        // preceding them.
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

        return properties;
    }

    /// <summary>
    /// On the first call this asks Options for the metadata and stores it in _ThemeType, and later
    /// calls return the stored value. The assignment is not locked, so concurrent first calls may
    /// each fetch and store a result.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.ThemeType> ThemeType => _ThemeType ?? (_ThemeType = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.ThemeType>)Options.GetTypeInfo(typeof(global::Landeza.Shared.User.ThemeType)));

    /// <summary>
    /// ThemeType is treated as a single value with no property list, so no creator or property
    /// initializer is needed.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.ThemeType> Create_ThemeType(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Landeza.Shared.User.ThemeType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.ThemeType> jsonTypeInfo))
        {
            // With no runtime converter, the built-in enum converter writes ThemeType members as
            // their underlying numbers. Registering a string enum converter on the options before
            // first use sends this type through the converter branch instead.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Landeza.Shared.User.ThemeType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Landeza.Shared.User.ThemeType>(options));
        }

        // The enum metadata is tagged with this context whichever branch produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Uses the same caching pattern as ThemeType: the first call fetches the metadata through
    /// Options.GetTypeInfo, and later calls reuse the stored value.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.UpdateUserLimitsForm> UpdateUserLimitsForm => _UpdateUserLimitsForm ?? (_UpdateUserLimitsForm = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.UpdateUserLimitsForm>)Options.GetTypeInfo(typeof(global::Landeza.Shared.User.UpdateUserLimitsForm)));

    /// <summary>
    /// Follows the same steps as Create_PasswordRecoveryForm, differing only in the type and in
    /// delegating members to UpdateUserLimitsFormPropInit.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.UpdateUserLimitsForm> Create_UpdateUserLimitsForm(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A converter registered on the options for UpdateUserLimitsForm takes precedence, and in
        // that case the object description below is never built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Landeza.Shared.User.UpdateUserLimitsForm>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.UpdateUserLimitsForm> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Landeza.Shared.User.UpdateUserLimitsForm>
            {
                // Deserialization requires UpdateUserLimitsForm's parameterless constructor.
                // Values arrive afterwards through property setters, not constructor arguments.
                ObjectCreator = static () => new global::Landeza.Shared.User.UpdateUserLimitsForm(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => UpdateUserLimitsFormPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.UpdateUserLimitsForm).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                SerializeHandler = null
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Landeza.Shared.User.UpdateUserLimitsForm>(options, objectInfo);
            // Number handling for this form is inherited from the options rather than fixed per
            // type.
            jsonTypeInfo.NumberHandling = null;
        }

        // Records this context as the source of the metadata before it is returned to the options.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
