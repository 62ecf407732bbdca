/*
 * Holds one flat set of per-user limits and builds the starting set for a regular user or an
 * admin. PolicyDefaults sets the general group limit itself, then hands the same object to each
 * supplied IAppPolicyDefaults in enumeration order. A later app can therefore overwrite a field an
 * earlier one wrote.
 */
namespace Landeza.Shared.User;

public class DefaultPolicy
{
    public short Discussion_MaxAllowedUploadFiles { get; set; }
    public int Discussion_MaxAllowedFileSize { get; set; }
    public int General_MaxAllowedGroups { get; set; }
    public int Discussion_MaxMonthlyCreate { get; set; }
    public int PerspectiveExchange_MaxAllowedParticipants { get; set; }
    public int PerspectiveExchange_MaxMonthlyCreate { get; set; }
    public bool PerspectiveExchange_PrivateSessionsEnabled { get; set; }
    public int Timelines_MaxYearlyEvents { get; set; }
    public int Timelines_MaxCategories { get; set; }
    public long Workouts_MaxBackupSize { get; set; }
    /// <summary>
    /// Starts as an empty list rather than null, so callers can enumerate it or add to it without a
    /// null check.
    /// </summary>
    public List<string> Discussion_ValidUploadFilesTypes { get; set; } = [];
}

public static class PolicyDefaults
{
    /// <summary>
    /// Starts from three groups. Fields that no app sets keep their type defaults (0, false, empty
    /// list), and an empty apps sequence returns just the group limit.
    /// </summary>
    public static DefaultPolicy User(IEnumerable<IAppPolicyDefaults> apps)
    {
        var pol = new DefaultPolicy
        {
            General_MaxAllowedGroups = 3
        };
        
        foreach (var app in apps)
        {
            app.ApplyUserDefaults(pol);
        }

        return pol;
    }

    public static DefaultPolicy Admin(IEnumerable<IAppPolicyDefaults> apps)
    {
        // int.MaxValue makes the group cap effectively unreachable. Apps are called through
        // ApplyAdminDefaults here instead of ApplyUserDefaults.
        var pol = new DefaultPolicy()
        {
            General_MaxAllowedGroups = int.MaxValue
        };
        
        foreach (var app in apps)
        {
            app.ApplyAdminDefaults(pol);
        }

        return pol;
    }
}
