/*
 * Form for starting password recovery by username or by email. Each field is optional but must be
 * at least 3 characters when given, and the email is also checked for address format.
 */
using Landeza.Shared.Resources;
using Landeza.Shared.ValidatorAttributes;
using System.ComponentModel.DataAnnotations;

namespace Landeza.Shared.User;

/// <summary>
/// The attribute is given the property names Username and Email as strings, so they must match the
/// properties below.
/// </summary>
[AtLeastOneProperty(["Username", "Email"], ErrorMessageResourceName = "AtLeastOneProperty", ErrorMessageResourceType = typeof(ErrorsResource))]
public class PasswordRecoveryForm : BaseForm
{
    [Display(Name = "Username", ResourceType = typeof(FieldsNameResource))]
    [MinLength(3, ErrorMessageResourceName = "MinLength", ErrorMessageResourceType = typeof(ErrorsResource))]
    public string? Username { get; set; }

    [Display(Name = "Email", ResourceType = typeof(FieldsNameResource))]
    [DataType(DataType.EmailAddress)]
    [MinLength(3, ErrorMessageResourceName = "MinLength", ErrorMessageResourceType = typeof(ErrorsResource))]
    [EmailAddress(ErrorMessageResourceName = "InvalidEmail", ErrorMessageResourceType = typeof(ErrorsResource))]
    public string? Email { get; set; }

    /// <summary>
    /// Filling one field disables the other, steering the user to supply one identifier. If both
    /// hold text, both report disabled.
    /// </summary>
    public bool IsUsernameDisabled => !string.IsNullOrEmpty(Email);
    public bool IsEmailDisabled => !string.IsNullOrEmpty(Username);
}
