/*
 * Declares a System.Text.Json serializer context whose body the source generator fills in at build
 * time from the type list on the class. Callers can then serialize and deserialize the shared
 * form, view, result and policy models without runtime reflection. Callers pass the context, its
 * generated Default instance or one of its type-info properties to JsonSerializer. A type missing
 * from the list has no metadata here, so sending a new model as JSON means adding an attribute for
 * it. Each List<T> has its own entry next to its element type. Primitives, Guid, date types,
 * string collections and dictionaries cover scalar and loosely shaped payloads, while JsonElement
 * and JsonDocument carry raw JSON.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Landeza.Shared.Airtable;
using Landeza.Shared.Data;
using Landeza.Shared.LogsModels;
using Landeza.Shared.User;

namespace Landeza.Shared.Json
{
    // Metadata mode generates only type metadata, not the fast-path writer, so serialization still
    // honours naming policies and converters supplied at run time through options. Registering
    // object only lets a value be handled as object: its actual runtime type must also be listed
    // here to be serialized through this context. The nested ViewUserPolicy types are listed on
    // their own so each can be used directly as a root type.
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
    [JsonSerializable(typeof(JsonElement))]
    [JsonSerializable(typeof(JsonDocument))]
    public partial class SharedJsonContext : JsonSerializerContext
    {
    }
}
