#pragma warning disable CS8618

using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Landeza.Shared.Data;
using Landeza.Shared.LogsModels;
using Landeza.Shared.User;

namespace Landeza.Shared.Json;

// Metadata mode makes the generator emit type metadata only, without fast-path serialization code,
// so one context covers both reading and writing. The context can only give metadata for a type
// listed below or for one reachable through a listed type's members. When the context is used as
// the resolver, any other type fails with NotSupportedException. A value typed as object is
// handled through its runtime type, so that type needs its own metadata here as well. List, array
// and dictionary shapes are listed on their own so that each can be read or written as a whole
// top-level value.
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
////////////////////////////////////////////////////////////////////////////////////////
// Shared
[JsonSerializable(typeof(WebResult))]
[JsonSerializable(typeof(ValidationErrors))]
[JsonSerializable(typeof(ClientConfiguration))]
[JsonSerializable(typeof(BaseForm))]
[JsonSerializable(typeof(ViewSharedMetadata))]
////////////////////////////////////////////////////////////////////////////////////////
// AI
[JsonSerializable(typeof(ExtractionRequest))]
[JsonSerializable(typeof(ExtractionResult))]
[JsonSerializable(typeof(TranscriptionResult))]
////////////////////////////////////////////////////////////////////////////////////////
// Data
// JsonInclude types
[JsonSerializable(typeof(IconColour))]
[JsonSerializable(typeof(UpsertStoredMediaFileForm))]
// Outputs
[JsonSerializable(typeof(ViewBuildInfo))]
[JsonSerializable(typeof(ViewLanguage))]
[JsonSerializable(typeof(List<ViewLanguage>))]
[JsonSerializable(typeof(ViewLog))]
[JsonSerializable(typeof(List<ViewLog>))]
[JsonSerializable(typeof(ViewStoredMediaFile))]
[JsonSerializable(typeof(List<ViewStoredMediaFile>))]
////////////////////////////////////////////////////////////////////////////////////////
// LogsModels
[JsonSerializable(typeof(LogsFilter))]
[JsonSerializable(typeof(LogType))]
////////////////////////////////////////////////////////////////////////////////////////
// User
// JsonInclude types
[JsonSerializable(typeof(ApplyPlanForm))]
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
// Outputs
[JsonSerializable(typeof(ViewAppliedPlan))]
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
////////////////////////////////////////////////////////////////////////////////////////
// Built-in Types
// Primitives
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
// Collections
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(List<string>))]
[JsonSerializable(typeof(List<Guid>))]
[JsonSerializable(typeof(Dictionary<string, string>))]
[JsonSerializable(typeof(Dictionary<string, string[]>))]
// Misc
[JsonSerializable(typeof(System.Text.Json.JsonElement))]
[JsonSerializable(typeof(System.Text.Json.JsonDocument))]
public partial class SharedJsonContext : JsonSerializerContext
{
}
