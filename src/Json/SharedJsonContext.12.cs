/*
 * Declares a System.Text.Json source-generated serializer context for the shared web results,
 * forms, view models, user and log types, plus the primitive, collection and JSON DOM types they
 * are exchanged as. The class is partial and empty because the source generator emits the other
 * half: a static Default instance and one JsonTypeInfo property per registered type. Callers hand
 * those to JsonSerializer, or use the context as a type resolver, instead of relying on
 * reflection. A type only gets an entry here if it is listed or reachable through the members of a
 * listed type.
 */
using Landeza.Shared.Data;
using Landeza.Shared.LogsModels;
using Landeza.Shared.User;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Landeza.Shared.Json
{
    // Metadata mode generates only type metadata and no fast-path writer code, so the options in
    // force at runtime still apply. Root types such as List<ViewLog> are listed next to ViewLog
    // because serializing a list directly needs its own entry. Values typed as object are written
    // by their runtime type, which must also have an entry in this context.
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
    [JsonSerializable(typeof(System.Text.Json.JsonElement))]
    [JsonSerializable(typeof(System.Text.Json.JsonDocument))]
    public partial class SharedJsonContext : JsonSerializerContext { }
}
