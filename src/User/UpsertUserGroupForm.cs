/*
 * Form for creating or editing a user group, with an optional Id, a required name and a list of
 * users as strings.
 */
using Landeza.Shared.Resources;
using System.ComponentModel.DataAnnotations;

namespace Landeza.Shared.User;

public class UpsertUserGroupForm : BaseForm
{
    public Guid? Id { get; set; }
    [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ErrorsResource))]
    [Display(Name = "Name", ResourceType = typeof(FieldsNameResource))]
    public string Name { get; set; } = null!;

    /// <summary>
    /// Starts empty, so a group can be submitted with no users.
    /// </summary>
    public List<string> Users { get; set; } = [];
}
