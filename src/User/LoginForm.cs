/*
 * Login form whose username and password are checked by data annotations, with messages and field
 * labels taken from resource types. It also carries the chosen theme flags and colour indexes,
 * plus an optional invitation password.
 */
using Landeza.Shared.Resources;
using Landeza.Shared.ValidatorAttributes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Landeza.Shared.User;

public class LoginForm : BaseForm
{   
    /// <summary>
    /// Username must be 3 to 32 characters and contain none of the space characters NoWhiteSpaces
    /// checks. "jo" fails on length, and "jo doe" fails on the space.
    /// </summary>
    [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ErrorsResource))]
    [Display(Name = "Username", ResourceType = typeof(FieldsNameResource))]
    [StringLength(32, MinimumLength = 3, ErrorMessageResourceName = "StringLengthMinMax", ErrorMessageResourceType = typeof(ErrorsResource))]
    [NoWhiteSpaces]
    public string Username { get; set; } = null!;

    [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ErrorsResource))]
    [DataType(DataType.Password, ErrorMessageResourceName = "InvalidPassword", ErrorMessageResourceType = typeof(ErrorsResource))]
    [PasswordPropertyText(true)]
    [Display(Name = "Password", ResourceType = typeof(FieldsNameResource))]
    [StringLength(128, MinimumLength = 7, ErrorMessageResourceName = "StringLengthMinMax", ErrorMessageResourceType = typeof(ErrorsResource))]
    [RegularExpression("^(?=.*)(?=.*[a-z])(?=.*[A-Z])(?!.*\\s).*$", ErrorMessageResourceName = "InvalidPassword",
                       ErrorMessageResourceType = typeof(ErrorsResource))]
    public string Password { get; set; } = null!;

    public bool PreferSystemTheming { get; set; }
    
    public bool ThemeIsDarkMode { get; set; }

    /// <summary>
    /// Limited to 0 through 359 here, while ViewUserSettings accepts up to 999; both default to
    /// 179.
    /// </summary>
    [Range(0, 359, ErrorMessageResourceName = "Range", ErrorMessageResourceType = typeof(ErrorsResource))]
    public short LightThemeIndexColour { get; set; } = 179;

    [Range(0, 359, ErrorMessageResourceName = "Range", ErrorMessageResourceType = typeof(ErrorsResource))]
    public short DarkThemeIndexColour { get; set; } = 179;
    /// <summary>
    /// Carries no validation attribute, so null or empty is accepted.
    /// </summary>
    public string? InvitationPassword { get; set; }
}
