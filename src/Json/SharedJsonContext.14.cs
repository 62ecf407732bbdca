/*
 * Declares a System.Text.Json source-generation context that supplies compile-time serialization
 * metadata for the shared data and user models, their list forms, and a set of built-in types.
 * Callers pass this context, or one of its generated type-info properties, to JsonSerializer, so
 * values are read and written from generated metadata instead of runtime reflection. The source
 * generator fills in the body of this partial class from the attributes.
 */
namespace Landeza.Shared.Json;

using Landeza.Shared.Data;
using Landeza.Shared.User;
using System.Text.Json.Serialization;

// Metadata mode makes the generator emit only type metadata, not fast-path writing code, so one
// set of metadata serves both serialization and deserialization. Each root type given to the
// serializer needs its own entry. That is why a List of a view type is listed beside the type
// itself, and Guid? beside Guid: a closed generic or a nullable is a distinct type. Types reached
// only through properties of listed types are found by the generator without their own entries.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata)]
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
[JsonSerializable(typeof(LogsModels.LogsFilter))]
[JsonSerializable(typeof(LogsModels.LogType))]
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


// Built-in types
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
public partial class SharedJsonContext : JsonSerializerContext
{
}
