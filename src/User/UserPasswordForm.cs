/*
 * Form for changing a password, holding the old password, a new one and its repetition. The old
 * and new values are held to the same 7 to 128 length and letter pattern. The repetition is
 * compared against NewPassword.
 */
using Landeza.Shared.Resources;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Landeza.Shared.User;

public class UserPasswordForm : BaseForm
{
    [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ErrorsResource))]
    [DataType(DataType.Password, ErrorMessageResourceName = "InvalidPassword", ErrorMessageResourceType = typeof(ErrorsResource))]
    [PasswordPropertyText(true)]
    [Display(Name = "OldPassword", ResourceType = typeof(FieldsNameResource))]
    [StringLength(128, MinimumLength = 7, ErrorMessageResourceName = "StringLengthMinMax", ErrorMessageResourceType = typeof(ErrorsResource))]
    [RegularExpression("^(?=.*)(?=.*[a-z])(?=.*[A-Z])(?!.*\\s).*$", ErrorMessageResourceName = "InvalidPassword",
                       ErrorMessageResourceType = typeof(ErrorsResource))]
    public string OldPassword { get; set; } = null!;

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
}
