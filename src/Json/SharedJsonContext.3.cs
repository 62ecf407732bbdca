/*
 * Declares the compile-time JSON serialization context for the shared data, log and user models,
 * plus common primitives, collections and raw JSON types. The System.Text.Json source generator
 * fills in the class body. It produces a JsonTypeInfo for each registered type. Callers pass that
 * metadata, or the context itself, to JsonSerializer, so those types are handled without runtime
 * reflection.
 */
namespace Landeza.Shared.Json
{
    using System;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Landeza.Shared.Data;
    using Landeza.Shared.LogsModels;
    using Landeza.Shared.User;


    // Metadata mode emits only type metadata for the serializer to drive, not the optimized
    // fast-path serialization code. Each JsonSerializable entry yields a typed property on the
    // context, such as Default.ViewUser or Default.ListViewUser for List<ViewUser>. Types
    // reachable through the properties of a listed type also get metadata. Top-level collections
    // and nested policy classes are listed on their own, so they can be passed directly as the
    // root type. A type missing from this list cannot be resolved through this context, so a new
    // API model must be added here.
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
    [JsonSerializable(typeof(WebResult))]
    [JsonSerializable(typeof(ValidationErrors))]
    [JsonSerializable(typeof(ClientConfiguration))]
    [JsonSerializable(typeof(BaseForm))]
    [JsonSerializable(typeof(ViewSharedMetadata))]
    [JsonSerializable(typeof(ExtractionRequest))]
    [JsonSerializable(typeof(ExtractionResult))]
    [JsonSerializable(typeof(TranscriptionResult))]
    [JsonSerializable(typeof(IconColour))]
    [JsonSerializable(typeof(UpsertStoredMediaFileForm))]
    [JsonSerializable(typeof(ViewBuildInfo))]
    [JsonSerializable(typeof(ViewLanguage))]
    [JsonSerializable(typeof(List<ViewLanguage>))]
    [JsonSerializable(typeof(ViewLog))]
    [JsonSerializable(typeof(List<ViewLog>))]
    [JsonSerializable(typeof(ViewStoredMediaFile))]
    [JsonSerializable(typeof(List<ViewStoredMediaFile>))]
    [JsonSerializable(typeof(LogsFilter))]
    [JsonSerializable(typeof(LogType))]
    [JsonSerializable(typeof(ApplyPlanForm))]
    [JsonSerializable(typeof(ViewAppliedPlan))]
    [JsonSerializable(typeof(DefaultPolicy))]
    [JsonSerializable(typeof(JwtUser))]
    [JsonSerializable(typeof(LoginForm))]
    [JsonSerializable(typeof(NewPasswordForm))]
    [JsonSerializable(typeof(PasswordRecoveryForm))]
    [JsonSerializable(typeof(ThemeType))]
    [JsonSerializable(typeof(UpdateUserLimitsForm))]
    [JsonSerializable(typeof(UpsertUserGroupForm))]
    [JsonSerializable(typeof(UserForm))]
    [JsonSerializable(typeof(UserPasswordForm))]
    [JsonSerializable(typeof(ViewGroupUser))]
    [JsonSerializable(typeof(List<ViewGroupUser>))]
    [JsonSerializable(typeof(ViewLimitChange))]
    [JsonSerializable(typeof(List<ViewLimitChange>))]
    [JsonSerializable(typeof(ViewUser))]
    [JsonSerializable(typeof(List<ViewUser>))]
    [JsonSerializable(typeof(ViewUserGroup))]
    [JsonSerializable(typeof(List<ViewUserGroup>))]
    [JsonSerializable(typeof(ViewUserPolicy))]
    [JsonSerializable(typeof(ViewUserPolicy.DiscussionsPol))]
    [JsonSerializable(typeof(ViewUserPolicy.PerspectiveExchangePol))]
    [JsonSerializable(typeof(ViewUserPolicy.TimelinesPol))]
    [JsonSerializable(typeof(ViewUserPolicy.WorkoutPol))]
    [JsonSerializable(typeof(ViewUserSettings))]
    [JsonSerializable(typeof(ViewUserStats))]
    [JsonSerializable(typeof(List<ViewUserStats>))]
    [JsonSerializable(typeof(ViewUserStatsDataPoint))]
    [JsonSerializable(typeof(ViewUserStatsIPPoint))]

    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(short))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(long))]
    [JsonSerializable(typeof(double))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(Guid))]
    [JsonSerializable(typeof(Guid?))]
    [JsonSerializable(typeof(DateTime))]
    [JsonSerializable(typeof(DateTimeOffset))]
    [JsonSerializable(typeof(string[]))]
    [JsonSerializable(typeof(List<string>))]
    [JsonSerializable(typeof(List<Guid>))]
    [JsonSerializable(typeof(Dictionary<string, string>))]
    [JsonSerializable(typeof(Dictionary<string, string[]>))]
    [JsonSerializable(typeof(JsonElement))]
    [JsonSerializable(typeof(JsonDocument))]
    public partial class SharedJsonContext : JsonSerializerContext
    {
    }
}
