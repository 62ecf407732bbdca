/*
 * Statistics view for one user covering status flags, limits, plan, recorded IP occurrences, dated
 * data points with counts, limit-change reasons and current policies. IsOpen and IsEditLimitsOpen
 * are kept out of JSON, so they are false after deserialization.
 */
using System.Text.Json.Serialization;

namespace Landeza.Shared.User;

public class ViewUserStats
{
    public string? UserName { get; set; }
    public string? UserId { get; set; }
    public bool IsBanned { get; set; }
    /// <summary>
    /// Nullable here, unlike in ViewUserSettings, so a user's stats may arrive with no limits.
    /// </summary>
    public DefaultPolicy? Limits { get; set; }
    public bool IsDeleted { get; set; }
    public DateTime? DeletionDate { get; set; }
    public bool IsAdmin { get; set; }
    
    public string? PlanKey { get; set; }
    public DateTime? PlanPeriodEnd { get; set; }
    public DateTime UserCreationDate { get; set; }

    [JsonIgnore]
    public bool IsOpen { get; set; }

    [JsonIgnore]
    public bool IsEditLimitsOpen { get; set; }

    public List<ViewUserStatsIPPoint> IPs { get; set; } = [];
    public List<ViewUserStatsDataPoint> DataPoints { get; set; } = [];
    public List<ViewLimitChange> LimitChanges { get; set; } = [];
    public List<string> CurrentPolicies { get; set; } = [];
}

/// <summary>
/// One recorded IP with the time it occurred and a free-text occurrence type.
/// </summary>
public class ViewUserStatsIPPoint
{
    public string? IP { get; set; }
    public DateTime OccurrenceDate { get; set; }
    public string? OccurrenceType { get; set; }
}

public class ViewUserStatsDataPoint
{
    public bool IsBanned { get; set; }
    public List<string> Policies { get; set; } = [];
    public DateTime DataPointCreationDate { get; set; }
    public DateTime? UserDeletionDate { get; set; }
    public bool IsDeleted { get; set; }
    /// <summary>
    /// The collection expression gives an empty dictionary, so Counts is never null on a newly
    /// built point.
    /// </summary>
    public Dictionary<string, long> Counts { get; set; } = [];
}

public class ViewLimitChange
{
    public string? Reason { get; set; }
    
    public DateTime ChangedOn { get; set; }
}
