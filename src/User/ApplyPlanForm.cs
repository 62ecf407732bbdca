/*
 * Carries a request to set a named user's plan and period end, with a required reason and the full
 * set of limits to apply.
 */
using System.ComponentModel.DataAnnotations;

namespace Landeza.Shared.User;

public class ApplyPlanForm
{
    [Required]
    public string UserName { get; set; } = default!;

    public string? PlanKey { get; set; }
    public DateTime PeriodEnd { get; set; }

    [Required]
    public string Reason { get; set; } = default!;

    public string? Source { get; set; }

    [Required]
    public DefaultPolicy Limits { get; set; } = default!;
}
