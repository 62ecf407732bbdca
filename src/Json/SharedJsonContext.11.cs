/*
 * Registers the types that System.Text.Json can serialize and deserialize through the shared
 * source-generated context SharedJsonContext, without building type metadata by reflection at
 * runtime. Each type given in a JsonSerializable attribute gets generated metadata. Types reached
 * through those types' properties are also covered. A type used as the root of a call must be
 * registered itself, so every list used as a root needs its own entry, such as List<ViewUser> next
 * to ViewUser. Callers pass this context, or one of its generated type-info properties, to
 * JsonSerializer.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Landeza.Shared.Data;
using Landeza.Shared.LogsModels;
using Landeza.Shared.User;

namespace Landeza.Shared.Json;

// Metadata mode generates only type descriptions, not fast-path writer code, so serialization
// still goes through the library's converters and honours the runtime JsonSerializerOptions. The
// object and JsonElement entries let loosely typed values pass through. A value declared as object
// is written using its runtime type, so that runtime type must also have metadata in this context,
// or the call fails.
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
[JsonSerializable(typeof(WebResult))]
[JsonSerializable(typeof(ValidationErrors))]
[JsonSerializable(typeof(ClientConfiguration))]
[JsonSerializable(typeof(BaseForm))]

// Custom/Specific ones
[JsonSerializable(typeof(ViewSharedMetadata))]
[JsonSerializable(typeof(ExtractionRequest))]
[JsonSerializable(typeof(ExtractionResult))]
[JsonSerializable(typeof(TranscriptionResult))]
[JsonSerializable(typeof(IconColour))]

// Data
[JsonSerializable(typeof(UpsertStoredMediaFileForm))]
[JsonSerializable(typeof(ViewBuildInfo))]
[JsonSerializable(typeof(ViewLanguage))]
[JsonSerializable(typeof(List<ViewLanguage>))]
[JsonSerializable(typeof(ViewLog))]
[JsonSerializable(typeof(List<ViewLog>))]
[JsonSerializable(typeof(ViewStoredMediaFile))]
[JsonSerializable(typeof(List<ViewStoredMediaFile>))]

// Logs
[JsonSerializable(typeof(LogsFilter))]
[JsonSerializable(typeof(LogType))]

// User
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

// Basic types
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
public partial class SharedJsonContext : JsonSerializerContext { }
