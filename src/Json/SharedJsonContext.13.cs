/*
 * Declares a System.Text.Json source-generated serialization context that supplies compile-time
 * type metadata for the shared form, result and view models, their list forms, enums and common
 * primitives. Callers pass the generated Default instance, or one of its typed JsonTypeInfo
 * properties, to JsonSerializer so that these types are read and written without runtime
 * reflection. Metadata exists only for the types named in the attributes below and for the types
 * reachable through their members.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Landeza.Shared.LogsModels;
using Landeza.Shared.Data;

namespace Landeza.Shared.Json;

// Metadata mode emits type metadata only, not fast-path writer code, so each call still runs
// through the serializer's converters. No naming policy is set, so JSON property names match the
// C# names unless the models override them. Each List<T> and Guid? gets its own entry because it
// is a distinct type when used as a top-level value, and serializing an unlisted root type through
// this context fails. For the object entry, the serializer looks up a value's runtime type, which
// must itself be listed. The body is empty because the source generator completes this partial
// class.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata
)]
[JsonSerializable(typeof(WebResult))]
[JsonSerializable(typeof(ValidationErrors))]

[JsonSerializable(typeof(BaseForm))]
[JsonSerializable(typeof(Landeza.Shared.User.UserPasswordForm))]
[JsonSerializable(typeof(ClientConfiguration))]
[JsonSerializable(typeof(ViewSharedMetadata))]

[JsonSerializable(typeof(Landeza.Shared.User.NewPasswordForm))]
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

[JsonSerializable(typeof(Landeza.Shared.User.ApplyPlanForm))]
[JsonSerializable(typeof(Landeza.Shared.User.ViewAppliedPlan))]
[JsonSerializable(typeof(Landeza.Shared.User.DefaultPolicy))]
[JsonSerializable(typeof(Landeza.Shared.User.JwtUser))]
[JsonSerializable(typeof(Landeza.Shared.User.LoginForm))]
[JsonSerializable(typeof(Landeza.Shared.User.PasswordRecoveryForm))]
[JsonSerializable(typeof(Landeza.Shared.User.ThemeType))]
[JsonSerializable(typeof(Landeza.Shared.User.UpdateUserLimitsForm))]
[JsonSerializable(typeof(Landeza.Shared.User.UpsertUserGroupForm))]
[JsonSerializable(typeof(Landeza.Shared.User.UserForm))]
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
[JsonSerializable(typeof(JsonElement))]
[JsonSerializable(typeof(JsonDocument))]
public partial class SharedJsonContext : JsonSerializerContext;
