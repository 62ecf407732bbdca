/*
 * Form for a username of 3 to 32 characters and an email address, with messages and labels from
 * the resource types.
 */
using Landeza.Shared.Resources;
using System.ComponentModel.DataAnnotations;

namespace Landeza.Shared.User;

public class UserForm : BaseForm
{
    /// <summary>
    /// Unlike LoginForm, there is no NoWhiteSpaces check here, so a name containing spaces passes.
    /// </summary>
    [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ErrorsResource))]
    [Display(Name = "Username", ResourceType = typeof(FieldsNameResource))]
    [StringLength(32, MinimumLength = 3, ErrorMessageResourceName = "StringLengthMinMax", ErrorMessageResourceType = typeof(ErrorsResource))]
    public string Username { get; set; } = null!;

    /// <summary>
    /// Email has no Required attribute, so a null value passes and only a supplied value is checked
    /// for address format.
    /// </summary>
    [EmailAddress(ErrorMessageResourceName = "InvalidEmail", ErrorMessageResourceType = typeof(ErrorsResource))]
    [Display(Name = "Email", ResourceType = typeof(FieldsNameResource))]
    public string Email { get; set; } = null!;
}
