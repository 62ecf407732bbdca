/*
 * Registers a fixed set of DTO and primitive types with a source-generated System.Text.Json
 * context, then builds shared serializer options around one chained resolver. The resolver asks
 * each registered context in order and, when none knows a type, either throws or falls back to
 * reflection, depending on Strict. Register and RegisterDtos append to the chain under a lock by
 * swapping in copied arrays, so readers iterate a stable snapshot without locking. Unregistered
 * and Verify scan the exported types of the recorded assemblies and report DTOs that no context
 * resolves.
 */
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Tracing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Schema;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

using Landeza.Shared.User;
using Landeza.Shared.Data;
using Landeza.Shared.LogsModels;

namespace Landeza.Shared.Json
{
    // Metadata mode generates type metadata only, without fast-path writers. Closed generic forms
    // such as List<ViewLog> and nested types such as ViewUserPolicy.DiscussionsPol are listed
    // explicitly so each can also be requested as a top-level type.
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
    public partial class SharedJsonContext : JsonSerializerContext
    {
    }

    /// <summary>
    /// The serializer options every boundary should use. Strict means an
    /// unregistered type throws instead of falling back to reflection.
    /// </summary>
    public static class LandezaJson
    {
        /// <summary>
        /// This dictionary serves as a concurrent set, and the byte value is unused. TryAdd returns
        /// true only for the first caller, so FallbackUsed fires at most once per type even when
        /// two threads fall back at the same moment.
        /// </summary>
        static readonly ConcurrentDictionary<Type, byte> Reported = new();

        public static bool Strict { get; set; } = false;
        /// <summary>
        /// The type is recorded in Reported even when this is null, so a handler attached later
        /// never hears about types that already fell back.
        /// </summary>
        public static Action<Type>? FallbackUsed { get; set; }

        /// <summary>
        /// This array starts with SharedJsonContext.Default and is only ever replaced as a whole,
        /// never changed in place. Its order is the lookup order, so the earliest context that
        /// knows a type wins.
        /// </summary>
        static IJsonTypeInfoResolver[] contexts = [SharedJsonContext.Default];
        /// <summary>
        /// This starts with the shared assembly, so Unregistered checks these DTOs even if
        /// RegisterDtos is never called.
        /// </summary>
        static Assembly[] dtoAssemblies = [typeof(SharedJsonContext).Assembly];

        /// <summary>
        /// The lock serializes only the writers in Add. ChainResolver and Unregistered read the
        /// arrays without taking it.
        /// </summary>
        static readonly Lock Gate = new();

        /// <summary>
        /// This one instance backs every options object passed through Use, so a context registered
        /// later becomes visible to all of them.
        /// </summary>
        public static IJsonTypeInfoResolver Resolver { get; } = new ChainResolver();

        /// <summary>
        /// The Web defaults give camelCase property names and case-insensitive reading. CamelCase
        /// below only renames properties, and Plain keeps names as declared.
        /// </summary>
        public static JsonSerializerOptions Web { get; } = Use(new(JsonSerializerDefaults.Web));
        public static JsonSerializerOptions CamelCase { get; } = Use(new()
        {
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        });
        public static JsonSerializerOptions Plain { get; } = Use(new());
        public static JsonSerializerOptions Indented { get; } = Use(new() { WriteIndented = true });

        /// <summary>
        /// Use overwrites any resolver already set and returns the same instance so it can wrap an
        /// initializer. It must run before the options are first used, because System.Text.Json
        /// rejects changes to options once they are in use.
        /// </summary>
        public static JsonSerializerOptions Use(JsonSerializerOptions options)
        {
            options.TypeInfoResolver = Resolver;
            return options;
        }

        /// <summary>Adds a context to the resolver chain.</summary>
        public static void Register(JsonSerializerContext context) => Add(context, holdsDtos: false);

        /// <summary>
        /// Adds a context and remembers the assembly it lives in.
        /// Verify looks only in those assemblies.
        /// </summary>
        public static void RegisterDtos(JsonSerializerContext context) => Add(context, holdsDtos: true);

        /// <summary>
        /// A context already in the chain is skipped, so calling this twice neither duplicates it
        /// nor changes its position. The assembly is still recorded when holdsDtos is true, so
        /// RegisterDtos after Register adds the assembly to the scan.
        /// </summary>
        static void Add(JsonSerializerContext context, bool holdsDtos)
        {
            lock (Gate)
            {
                if (!contexts.Contains(context))
                {
                    // A new array is built and assigned in one step, so a resolver already looping
                    // over the old array keeps iterating a complete one.
                    IJsonTypeInfoResolver[] current = contexts;
                    IJsonTypeInfoResolver[] next = new IJsonTypeInfoResolver[1 + current.Length];
                    current.CopyTo(next, 0);
                    next[current.Length] = context;
                    contexts = next;
                }

                if (holdsDtos)
                {
                    // This records the assembly that declares the context's type, and Unregistered
                    // scans every exported type in it.
                    Assembly assembly = context.GetType().Assembly;
                    if (!dtoAssemblies.Contains(assembly))
                    {
                        Assembly[] currentAssemblies = dtoAssemblies;
                        Assembly[] nextAssemblies = new Assembly[1 + currentAssemblies.Length];
                        currentAssemblies.CopyTo(nextAssemblies, 0);
                        nextAssemblies[currentAssemblies.Length] = assembly;
                        dtoAssemblies = nextAssemblies;
                    }
                }
            }
        }

        sealed class ChainResolver : IJsonTypeInfoResolver
        {
            static readonly DefaultJsonTypeInfoResolver Reflection = new();

            public JsonTypeInfo? GetTypeInfo(Type type, JsonSerializerOptions options)
            {
                // foreach reads the static field once, so a concurrent Add does not alter the
                // sequence this loop walks.
                foreach (IJsonTypeInfoResolver context in contexts)
                {
                    JsonTypeInfo? info = context.GetTypeInfo(type, options);
                    if (info is not null)
                    {
                        return info;
                    }
                }

                // Strict throws before the type is recorded, so in strict mode FallbackUsed is
                // never called.
                if (Strict)
                {
                    throw new NotSupportedException($"{type.FullName} crosses JSON but no JsonSerializerContext registers it.");
                }

                if (Reported.TryAdd(type, 0))
                {
                    FallbackUsed?.Invoke(type);
                }

                // The fallback uses one shared DefaultJsonTypeInfoResolver, so the type gets
                // reflection-based metadata built from the same options.
                return Reflection.GetTypeInfo(type, options);
            }
        }

        /// <summary>
        /// Every exported DTO type in the registered assemblies that no
        /// context registers.
        /// </summary>
        public static IReadOnlyList<Type> Unregistered()
        {
            // These default options serve only to probe each context; a context returns null for a
            // type it does not register.
            JsonSerializerOptions options = new();
            // Results are sorted by FullName, so the list and the Verify message come out in the
            // same order on every run.
            return dtoAssemblies
                .SelectMany(assembly => assembly.GetExportedTypes())
                .Where(IsDto)
                .Where(type => !contexts.Any(context => context.GetTypeInfo(type, options) is not null))
                .OrderBy(type => type.FullName)
                .ToList();
        }

        /// <summary>Throws if any DTO type in the registered assemblies has no context.</summary>
        public static void Verify()
        {
            IReadOnlyList<Type> missing = Unregistered();
            if (missing.Count == 0)
            {
                return;
            }

            // The message joins the full names with ", ". For example, two unregistered types A.X
            // and A.Y produce "...registers them: A.X, A.Y".
            throw new InvalidOperationException("These types cross HTTP but no JsonSerializerContext registers them: " + string.Join(", ", missing.Select(type => type.FullName)));
        }

        /// <summary>
        /// This excludes interfaces, static classes (which appear as abstract and sealed), open
        /// generic definitions, attributes, converters, contexts, IAppPolicyDefaults
        /// implementations and types that have a static ResourceManager property. For example,
        /// ApiPaths is excluded as a static class, while ViewLog and enums such as LogType pass.
        /// </summary>
        static bool IsDto(Type type)
        {
            return !type.IsInterface
                && !(type.IsAbstract && type.IsSealed)
                && !type.IsGenericTypeDefinition
                && !typeof(Attribute).IsAssignableFrom(type)
                && !typeof(JsonConverter).IsAssignableFrom(type)
                && !typeof(JsonSerializerContext).IsAssignableFrom(type)
                && !typeof(IAppPolicyDefaults).IsAssignableFrom(type)
                && type.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static) is null;
        }
    }
}
