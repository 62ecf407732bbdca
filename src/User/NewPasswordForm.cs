/*
 * Form for setting a new password with a recovery code. The new password must meet the length and
 * letter rules, the repetition must equal it, and the recovery code must be present.
 */
using Landeza.Shared.Resources;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Landeza.Shared.User;

public class NewPasswordForm : BaseForm
{
    [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ErrorsResource))]
    [DataType(DataType.Password, ErrorMessageResourceName = "InvalidPassword", ErrorMessageResourceType = typeof(ErrorsResource))]
    [PasswordPropertyText(true)]
    [Display(Name = "NewPassword", ResourceType = typeof(FieldsNameResource))]
    [StringLength(128, MinimumLength = 7, ErrorMessageResourceName = "StringLengthMinMax", ErrorMessageResourceType = typeof(ErrorsResource))]
    [RegularExpression("^(?=.*)(?=.*[a-z])(?=.*[A-Z])(?!.*\\s).*$", ErrorMessageResourceName = "InvalidPassword",
                       ErrorMessageResourceType = typeof(ErrorsResource))]
    public string NewPassword { get; set; } = null!;

    [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ErrorsResource))]
    [DataType(DataType.Password, ErrorMessageResourceName = "InvalidPassword", ErrorMessageResourceType = typeof(ErrorsResource))]
    [PasswordPropertyText(true)]
    [Compare("NewPassword", ErrorMessageResourceName = "ComparePasswords", ErrorMessageResourceType = typeof(ErrorsResource))]
    [Display(Name = "NewPasswordConfirmation", ResourceType = typeof(FieldsNameResource))]
    public string RepeatedPassword { get; set; } = null!;

    /// <summary>
    /// Only required, so any non-empty text passes here.
    /// </summary>
    [Display(Name = "RecoveryCode", ResourceType = typeof(FieldsNameResource))]
    [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ErrorsResource))]
    public string RecoveryCode { get; set; } = null!;
}
