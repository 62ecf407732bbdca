using System; // Guid, DateTime, DateTimeOffset
using System.Collections.Generic;
using System.Text.Json; // JsonElement, JsonDocument
using System.Text.Json.Serialization;

using Landeza.Shared.User;
using Landeza.Shared.Data;
using Landeza.Shared.LogsModels;

namespace Landeza.Shared.Json {
    //  This class makes it so JSON serialization uses source generation instead of runtime reflection
    //  Classes in this list are ones I actually do serialization for in the interesting parts of the code
    //  If I add classes that need serializing, they need to be added to this list

    //  https://learn.microsoft.com/en-gb/dotnet/standard/serialization/system-text-json/source-generation?pivots=dotnet-8-0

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

    // Data namespace
    [JsonSerializable(typeof(Landeza.Shared.Data.UpsertStoredMediaFileForm))]
    [JsonSerializable(typeof(ViewBuildInfo))]
    [JsonSerializable(typeof(ViewLanguage))]
    [JsonSerializable(typeof(List<ViewLanguage>))]
    [JsonSerializable(typeof(ViewLog))]
    [JsonSerializable(typeof(List<ViewLog>))]
    [JsonSerializable(typeof(ViewStoredMediaFile))]
    [JsonSerializable(typeof(List<ViewStoredMediaFile>))]

    // Logs namespace
    [JsonSerializable(typeof(LogsFilter))]
    [JsonSerializable(typeof(LogType))]

    // User namespace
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

    // framework defaults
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

    public partial class SharedJsonContext : JsonSerializerContext {
    }
}
