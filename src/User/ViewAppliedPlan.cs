/*
 * Carries just a user id as a non-nullable string.
 */
namespace Landeza.Shared.User;

public class ViewAppliedPlan
{
    public string UserId { get; set; } = default!;
}
