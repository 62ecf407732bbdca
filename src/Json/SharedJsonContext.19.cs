/*
 * Builds ahead-of-time System.Text.Json serialization metadata for the listed request forms, view
 * models, enums and primitive types, so they can be serialized without reflection. The class is
 * partial and empty because the source generator writes the rest of it. GenerationMode.Metadata
 * means only type metadata is generated, with no fast-path serialization methods. JsonSerializer
 * reads that metadata when it is passed this context or one of its type-info properties. A type
 * that neither appears here nor is reachable from a listed type's members has no metadata in this
 * context, so serializing it through the context fails.
 */
using Landeza.Shared.Data;
using Landeza.Shared.LogsModels;
using Landeza.Shared.Shared;
using Landeza.Shared.User;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Landeza.Shared.Json
{
    // Each attribute makes one root type, and the generator exposes it as a property named from
    // the type, such as ListViewUser or NullableGuid. Each generic instantiation, like
    // List<ViewLog> or Dictionary<string, string[]>, is its own entry, so adding a new collection
    // shape needs a new line. Registering object lets values declared as object be serialized, but
    // only if their runtime type also has metadata here. The JsonElement and JsonDocument entries
    // cover raw, untyped JSON payloads. Nested policy types under ViewUserPolicy are listed one by
    // one, which also makes them usable as roots on their own.
    [JsonSerializable(typeof(WebResult))]
    [JsonSerializable(typeof(ValidationErrors))]
    [JsonSerializable(typeof(ClientConfiguration))]
    [JsonSerializable(typeof(BaseForm))]
    [JsonSerializable(typeof(ViewSharedMetadata))]
    [JsonSerializable(typeof(ExtractionRequest))]
    [JsonSerializable(typeof(ExtractionResult))]
    [JsonSerializable(typeof(TranscriptionResult))]
    [JsonSerializable(typeof(IconColour))]
    [JsonSerializable(typeof(Landeza.Shared.Data.UpsertStoredMediaFileForm))]
    [JsonSerializable(typeof(Landeza.Shared.Data.ViewBuildInfo))]
    [JsonSerializable(typeof(Landeza.Shared.Data.ViewLanguage))]
    [JsonSerializable(typeof(List<Landeza.Shared.Data.ViewLanguage>))]
    [JsonSerializable(typeof(Landeza.Shared.Data.ViewLog))]
    [JsonSerializable(typeof(List<Landeza.Shared.Data.ViewLog>))]
    [JsonSerializable(typeof(Landeza.Shared.Data.ViewStoredMediaFile))]
    [JsonSerializable(typeof(List<Landeza.Shared.Data.ViewStoredMediaFile>))]
    [JsonSerializable(typeof(Landeza.Shared.LogsModels.LogsFilter))]
    [JsonSerializable(typeof(Landeza.Shared.LogsModels.LogType))]
    [JsonSerializable(typeof(Landeza.Shared.User.ApplyPlanForm))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewAppliedPlan))]
    [JsonSerializable(typeof(Landeza.Shared.User.DefaultPolicy))]
    [JsonSerializable(typeof(Landeza.Shared.User.JwtUser))]
    [JsonSerializable(typeof(Landeza.Shared.User.LoginForm))]
    [JsonSerializable(typeof(Landeza.Shared.User.NewPasswordForm))]
    [JsonSerializable(typeof(Landeza.Shared.User.PasswordRecoveryForm))]
    [JsonSerializable(typeof(Landeza.Shared.User.ThemeType))]
    [JsonSerializable(typeof(Landeza.Shared.User.UpdateUserLimitsForm))]
    [JsonSerializable(typeof(Landeza.Shared.User.UpsertUserGroupForm))]
    [JsonSerializable(typeof(Landeza.Shared.User.UserForm))]
    [JsonSerializable(typeof(Landeza.Shared.User.UserPasswordForm))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewGroupUser))]
    [JsonSerializable(typeof(List<Landeza.Shared.User.ViewGroupUser>))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewLimitChange))]
    [JsonSerializable(typeof(List<Landeza.Shared.User.ViewLimitChange>))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewUser))]
    [JsonSerializable(typeof(List<Landeza.Shared.User.ViewUser>))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewUserGroup))]
    [JsonSerializable(typeof(List<Landeza.Shared.User.ViewUserGroup>))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewUserPolicy))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewUserPolicy.DiscussionsPol))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewUserPolicy.PerspectiveExchangePol))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewUserPolicy.TimelinesPol))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewUserPolicy.WorkoutPol))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewUserSettings))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewUserStats))]
    [JsonSerializable(typeof(List<Landeza.Shared.User.ViewUserStats>))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewUserStatsDataPoint))]
    [JsonSerializable(typeof(Landeza.Shared.User.ViewUserStatsIPPoint))]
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
    [JsonSerializable(typeof(System.Text.Json.JsonElement))]
    [JsonSerializable(typeof(System.Text.Json.JsonDocument))]
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
    public partial class SharedJsonContext : JsonSerializerContext
    {
    }
}
