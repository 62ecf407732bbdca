using Landeza.Shared;
using Landeza.Shared.Data;
using Landeza.Shared.LogsModels;
using Landeza.Shared.User;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Landeza.Shared.Json;

/// <summary>
/// Source-generated JSON metadata for client and server shared types.
/// </summary>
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
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
public partial class SharedJsonContext : JsonSerializerContext
{
}
