/*
 * Declares a System.Text.Json source-generated serializer context that supplies serialization
 * metadata for the shared web results, forms, view models, enums and primitive values. The class
 * body is empty because the source generator adds the other half of this partial class at build
 * time. That half includes a static Default instance and one JsonTypeInfo property per registered
 * type. Callers pass those properties, or the context itself, to JsonSerializer, or use it as a
 * TypeInfoResolver. Serialization then reads the generated metadata instead of reflecting over the
 * types at run time.
 */
namespace Landeza.Shared.Json;

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

// Metadata mode makes the generator emit only type metadata, with no fast-path writer code, so
// both serialization and deserialization are supported through the metadata. Each JsonSerializable
// attribute adds a root type, and types reachable through a root's properties are generated as
// well. Generic lists, nested policy types and primitives such as bool, int, Guid and string are
// listed so they can be used directly as top-level payloads. A type that is neither listed nor
// reachable from a listed type has no metadata here, so serializing it through this context alone
// fails at run time.
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
[JsonSerializable(typeof(global::Landeza.Shared.WebResult))]
[JsonSerializable(typeof(global::Landeza.Shared.ValidationErrors))]
[JsonSerializable(typeof(global::Landeza.Shared.ClientConfiguration))]
[JsonSerializable(typeof(global::Landeza.Shared.BaseForm))]
[JsonSerializable(typeof(global::Landeza.Shared.ViewSharedMetadata))]
[JsonSerializable(typeof(global::Landeza.Shared.ExtractionRequest))]
[JsonSerializable(typeof(global::Landeza.Shared.ExtractionResult))]
[JsonSerializable(typeof(global::Landeza.Shared.TranscriptionResult))]
[JsonSerializable(typeof(global::Landeza.Shared.IconColour))]
[JsonSerializable(typeof(global::Landeza.Shared.Data.UpsertStoredMediaFileForm))]
[JsonSerializable(typeof(global::Landeza.Shared.Data.ViewBuildInfo))]
[JsonSerializable(typeof(global::Landeza.Shared.Data.ViewLanguage))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.Data.ViewLanguage>))]
[JsonSerializable(typeof(global::Landeza.Shared.Data.ViewLog))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.Data.ViewLog>))]
[JsonSerializable(typeof(global::Landeza.Shared.Data.ViewStoredMediaFile))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.Data.ViewStoredMediaFile>))]
[JsonSerializable(typeof(global::Landeza.Shared.LogsModels.LogsFilter))]
[JsonSerializable(typeof(global::Landeza.Shared.LogsModels.LogType))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ApplyPlanForm))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewAppliedPlan))]
[JsonSerializable(typeof(global::Landeza.Shared.User.DefaultPolicy))]
[JsonSerializable(typeof(global::Landeza.Shared.User.JwtUser))]
[JsonSerializable(typeof(global::Landeza.Shared.User.LoginForm))]
[JsonSerializable(typeof(global::Landeza.Shared.User.NewPasswordForm))]
[JsonSerializable(typeof(global::Landeza.Shared.User.PasswordRecoveryForm))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ThemeType))]
[JsonSerializable(typeof(global::Landeza.Shared.User.UpdateUserLimitsForm))]
[JsonSerializable(typeof(global::Landeza.Shared.User.UpsertUserGroupForm))]
[JsonSerializable(typeof(global::Landeza.Shared.User.UserForm))]
[JsonSerializable(typeof(global::Landeza.Shared.User.UserPasswordForm))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewGroupUser))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.User.ViewGroupUser>))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewLimitChange))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.User.ViewLimitChange>))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewUser))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.User.ViewUser>))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserGroup))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.User.ViewUserGroup>))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserPolicy))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserPolicy.DiscussionsPol))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserPolicy.PerspectiveExchangePol))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserPolicy.TimelinesPol))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserPolicy.WorkoutPol))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserSettings))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserStats))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::Landeza.Shared.User.ViewUserStats>))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserStatsDataPoint))]
[JsonSerializable(typeof(global::Landeza.Shared.User.ViewUserStatsIPPoint))]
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
