/*
 * Form for editing one user's limits with a required reason. It repeats the DefaultPolicy fields
 * and adds a text version of the allowed file-type list.
 */
using System.ComponentModel.DataAnnotations;

namespace Landeza.Shared.User;

public class UpdateUserLimitsForm
{
    public string UserId { get; set; } = null!;
    public int General_MaxAllowedGroups { get; set; }

    public short Discussion_MaxAllowedUploadFiles { get; set; }
    public int Discussion_MaxAllowedFileSize { get; set; }
    public int Discussion_MaxMonthlyCreate { get; set; }
    public List<string> Discussion_ValidUploadFilesTypes { get; set; } = [];
    /// <summary>
    /// Holds the file types as text beside the list above; nothing in this class keeps the two in
    /// step.
    /// </summary>
    public string? Discussion_ValidUploadFilesTypesText { get; set; } = null!;

    public int PerspectiveExchange_MaxAllowedParticipants { get; set; }
    public int PerspectiveExchange_MaxMonthlyCreate { get; set; }
    public bool PerspectiveExchange_PrivateSessionsEnabled { get; set; }

    public int Timelines_MaxYearlyEvents { get; set; }
    public int Timelines_MaxCategories { get; set; }

    /// <summary>
    /// Named Workout_ here but Workouts_ in DefaultPolicy, so any mapping by property name between
    /// the two must handle this field separately.
    /// </summary>
    public long Workout_MaxBackupSize { get; set; }


    [Required]
    public string ChangeReason { get; set; } = null!;
}
