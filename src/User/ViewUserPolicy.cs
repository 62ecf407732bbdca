/*
 * Policy view for a user with the latest policy names, a note, an update time and limits grouped
 * into nested classes. The groups cover discussions, perspective exchanges, timelines and
 * workouts.
 */
namespace Landeza.Shared.User;

public class ViewUserPolicy
{
    public string? Id { get; set; }
    public List<string> LatestPolicies { get; set; } = [];
    public bool ShouldResetOnUpgradeOrDowngrade { get; set; } = true;
    public string? Note { get; set; }
    public DateTime? LastTimeUpdated { get; set; }
    public DiscussionsPol DiscussionPolicies { get; set; } = new ();
    public PerspectiveExchangePol PerspectiveExchangePolicies { get; set; } = new ();
    public TimelinesPol TimelinesPolicies { get; set; } = new();
    public WorkoutPol WorkoutPolicies { get; set; } = new();

    /// <summary>
    /// MaxAllowedGroups sits in the discussion group here, while DefaultPolicy keeps it as
    /// General_MaxAllowedGroups.
    /// </summary>
    public class DiscussionsPol
    {
        public short MaxAllowedUploadFiles { get; set; }
        public int MaxAllowedFileSize { get; set; }
        public int MaxAllowedGroups { get; set; }
        public int MaxMonthlyCreate { get; set; }
        public List<string> ValidUploadFilesTypes { get; set; } = [];
    }

    public class PerspectiveExchangePol
    {
        public int MaxAllowedParticipants { get; set; }
        public int MaxMonthlyCreate { get; set; }
        
    }

    /// <summary>
    /// Timelines carry a backup size here rather than DefaultPolicy's yearly events and categories,
    /// so the two shapes don't map field for field.
    /// </summary>
    public class TimelinesPol
    {
        public long MaxBackupSize { get; set; }
    }

    public class WorkoutPol
    {
        public long MaxBackupSize { get; set; }
    }
}
