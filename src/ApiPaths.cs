/*
 * Holds the route strings for each endpoint, grouped by controller, so callers and handlers can
 * share one spelling of every path. Every constant starts with DefaultServerApi and keeps its
 * brace placeholders as text. Each method whose name contains M_ returns the same shape with one
 * placeholder filled from its argument. The leading {culture} segment is left as literal text in
 * every result, so the caller must replace it.
 */
namespace Landeza.Shared
{
    public static class ApiPaths
    {
        /// <summary>
        /// This is a route template rather than a path: {culture:culture} applies a route
        /// constraint named culture, and ASP.NET Core replaces the [controller] and [action] tokens
        /// with the controller and action names.
        /// </summary>
        public const string DefaultBackendApiTemplate = "/{culture:culture}/PubApi/[controller]/[action]";
        private const string DefaultMiddleApiName = "PubApi";

        /// <summary>
        /// This evaluates at compile time to "/{culture}/PubApi". Unlike the template above it has
        /// no constraint, and the constants below concatenate it as plain text.
        /// </summary>
        public const string DefaultServerApi = "/{culture}/" + DefaultMiddleApiName;

        public static class Data
        {
            public const string DefaultTemplate = DefaultBackendApiTemplate;
            private const string Controller = "Data";

            public const string GET_Ping = DefaultServerApi + "/" + Controller + "/Ping";
            public const string GET_BuildInfo = DefaultServerApi + "/" + Controller + "/BuildInfo";
            /// <summary>
            /// {appType} stays in the constant as written. GET_M_Configuration fills the same
            /// segment: key "web" gives "/{culture}/PubApi/Data/Configuration/web".
            /// </summary>
            public const string GET_Configuration = DefaultServerApi + "/" + Controller + "/Configuration/{appType}";
            public const string GET_Languages = DefaultServerApi + "/" + Controller + "/Languages";
            public const string GET_Logs = DefaultServerApi + "/" + Controller + "/Logs";
            public const string GET_AllData = DefaultServerApi + "/" + Controller + "/AllData";

            /// <summary>
            /// This is the same path as GET_Logs, so only the HTTP method sent with it tells the
            /// two apart.
            /// </summary>
            public const string DELETE_Logs = DefaultServerApi + "/" + Controller + "/Logs";


            public static string GET_M_Configuration(string key) => $"{DefaultServerApi}/{Controller}/Configuration/{key}";
        }

        public static class User
        {
            public const string DefaultTemplate = DefaultBackendApiTemplate;
            private const string Controller = "User";

            public const string POST_BanUser = DefaultServerApi + "/" + Controller + "/{userId}/Ban";
            public const string POST_UnbanUser = DefaultServerApi + "/" + Controller + "/{userId}/Unban";
            public const string DELETE_RemoveUser = DefaultServerApi + "/" + Controller + "/RemoveUser/{userId}";
            /// <summary>
            /// Unlike its neighbours, this path skips the controller segment and gives
            /// "/{culture}/PubApi/Users".
            /// </summary>
            public const string GET_Users = DefaultServerApi + "/Users";
            public const string GET_UsersStats = DefaultServerApi + "/" + Controller + "/UsersStats";
            public const string POST_UpdateUserLimits = DefaultServerApi + "/" + Controller + "/UpdateUserLimits";
            public const string POST_ApplyPlan = DefaultServerApi + "/" + Controller + "/ApplyPlan";

            public const string GET_Groups = DefaultServerApi + "/" + Controller + "/Groups";
            public const string POST_Group = DefaultServerApi + "/" + Controller + "/Group";
            /// <summary>
            /// The :guid constraint limits matches to segments that parse as a Guid, which is the
            /// form DELETE_M_Group produces.
            /// </summary>
            public const string DELETE_Group = DefaultServerApi + "/" + Controller + "/Group/{groupId:guid}";

            public const string POST_SignUp = DefaultServerApi + "/" + Controller + "/SignUp";
            public const string POST_Login = DefaultServerApi + "/" + Controller + "/Login";
            public const string GET_Logout = DefaultServerApi + "/" + Controller + "/Logout";
            public const string POST_UpdateUser = DefaultServerApi + "/" + Controller + "/Update";
            public const string POST_UpdateUserSettings = DefaultServerApi + "/" + Controller + "/UpdateUserSettings";
            public const string POST_UpdatePassword = DefaultServerApi + "/" + Controller + "/UpdatePassword";
            public const string GET_UserNameExists = DefaultServerApi + "/" + Controller + "/UserNameExists/{userName}";
            public const string GET_User = DefaultServerApi + "/" + Controller + "/Get";
            public const string GET_UserSettings = DefaultServerApi + "/" + Controller + "/Settings";
            public const string POST_RecoverPassword = DefaultServerApi + "/" + Controller + "/RecoverPassword";
            public const string POST_IsValidRecoveryCode = DefaultServerApi + "/" + Controller + "/IsValidRecoveryCode";
            public const string POST_ChangePassword = DefaultServerApi + "/" + Controller + "/ChangePassword";
            public const string GET_Policies = DefaultServerApi + "/" + Controller + "/Policies";
            public const string DELETE_Self = DefaultServerApi + "/" + Controller + "/Remove";


            /// <summary>
            /// For example, userId "42" gives "/{culture}/PubApi/User/42/Ban". The argument is
            /// inserted exactly as given.
            /// </summary>
            public static string POST_M_BanUser(string userId) => $"{DefaultServerApi}/{Controller}/{userId}/Ban";
            public static string POST_M_UnbanUser(string userId) => $"{DefaultServerApi}/{Controller}/{userId}/Unban";
            public static string DELETE_M_RemoveUser(string userId) => $"{DefaultServerApi}/{Controller}/RemoveUser/{userId}";

            /// <summary>
            /// A Guid interpolates in its default hyphenated 36-character form, which satisfies the
            /// :guid constraint on DELETE_Group.
            /// </summary>
            public static string DELETE_M_Group(Guid groupId) => $"{DefaultServerApi}/{Controller}/Group/{groupId}";

            public static string GET_M_UserNameExists(string userName) => $"{DefaultServerApi}/{Controller}/UserNameExists/{userName}";
        }

        public static class Audio
        {
            public const string DefaultTemplate = DefaultBackendApiTemplate;
            private const string Controller = "Audio";

            public const string POST_Transcribe = DefaultServerApi + "/" + Controller + "/Transcribe";
        }

        public static class Llm
        {
            public const string DefaultTemplate = DefaultBackendApiTemplate;
            private const string Controller = "Llm";

            public const string POST_Extract = DefaultServerApi + "/" + Controller + "/Extract";
        }
    }
}
