/*
 * User settings view holding the language, theme colours and mode, a client-data flag, limits and
 * plan details. ThemeType folds the two theme flags into a single value.
 */
using Landeza.Shared.Resources;
using System.ComponentModel.DataAnnotations;

namespace Landeza.Shared.User;

public class ViewUserSettings
{
    [Required(ErrorMessageResourceName = "Required", ErrorMessageResourceType = typeof(ErrorsResource))]
    [Display(Name = "LanguageId", ResourceType = typeof(FieldsNameResource))]
    public string LanguageId { get; set; } = "en";

    /// <summary>
    /// Accepts 0 to 999, wider than LoginForm's 0 to 359, so a value such as 500 passes here but
    /// fails on the login form.
    /// </summary>
    [Range(0, 999, ErrorMessageResourceName = "Range", ErrorMessageResourceType = typeof(ErrorsResource))]
    public short LightThemeIndexColour { get; set; } = 179;

    [Range(0, 999, ErrorMessageResourceName = "Range", ErrorMessageResourceType = typeof(ErrorsResource))]
    public short DarkThemeIndexColour { get; set; } = 179;
    public bool ThemeIsDarkMode { get; set; }
    public bool PreferSystemTheming { get; set; } = true;
    public bool DeleteClientDataOnLogout { get; set; } = true;
    public DefaultPolicy Limits { get; set; } = new();
    public string? PlanKey { get; set; }
    public DateTime? PlanPeriodEnd { get; set; }

    /// <summary>
    /// The system preference wins: with PreferSystemTheming true the result is System even if
    /// ThemeIsDarkMode is set. Otherwise the dark flag picks Dark or Light, and the defaults (true,
    /// false) give System. The enum is written in full because this method's own name hides the
    /// type inside the class.
    /// </summary>
    public ThemeType ThemeType()
    {
        if (PreferSystemTheming)
            return Shared.User.ThemeType.System;

        return ThemeIsDarkMode
            ? Shared.User.ThemeType.Dark
            : Shared.User.ThemeType.Light;
    }
}
