/*
 * Registers a fixed set of shared DTOs, enums, collections and framework types with the
 * System.Text.Json source generator, which fills in the partial SharedJsonContext class with type
 * metadata at build time. Callers hand SharedJsonContext.Default, or one of its generated typed
 * properties, to JsonSerializer so that serialization needs no runtime reflection. A type that is
 * neither listed here nor reachable from a listed type is not supported when serializing through
 * this context, so each new message body or view has to be added as an attribute. List forms are
 * registered alongside single items so that whole collections can be the root value of a call. The
 * object entry is needed because values typed as object are written using their runtime type, and
 * that type must also be known to the context.
 */
using Landeza.Shared.Data;
using Landeza.Shared.LogsModels;
using Landeza.Shared.User;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Landeza.Shared.Json;

// Metadata mode makes the generator emit only JsonTypeInfo descriptions and no fast-path writer
// code, so both reading and writing go through that metadata and still honour the converters and
// naming settings supplied in options at runtime.
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]

// Common primitives & design models
[JsonSerializable(typeof(WebResult))]
[JsonSerializable(typeof(ValidationErrors))]
[JsonSerializable(typeof(ClientConfiguration))]
[JsonSerializable(typeof(BaseForm))]

// Views & MediaConverter models
[JsonSerializable(typeof(ViewSharedMetadata))]
[JsonSerializable(typeof(ExtractionRequest))]
[JsonSerializable(typeof(ExtractionResult))]
[JsonSerializable(typeof(TranscriptionResult))]
[JsonSerializable(typeof(IconColour))]

// Data.* — message-body DTOs
[JsonSerializable(typeof(UpsertStoredMediaFileForm))]
[JsonSerializable(typeof(ViewBuildInfo))]
[JsonSerializable(typeof(ViewLanguage))]
[JsonSerializable(typeof(List<ViewLanguage>))]
[JsonSerializable(typeof(ViewLog))]
[JsonSerializable(typeof(List<ViewLog>))]
[JsonSerializable(typeof(ViewStoredMediaFile))]
[JsonSerializable(typeof(List<ViewStoredMediaFile>))]

// Logs.* — filter/type DTOs
[JsonSerializable(typeof(LogsFilter))]
[JsonSerializable(typeof(LogType))]

// User.* — forms, views, policy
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

// Primitives / BCL types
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
