using System.ComponentModel.DataAnnotations;
using Landeza.Shared.Resources;
using Landeza.Shared.User;

namespace Landeza.Shared.Tests;

public class FormValidationTests
{
    static List<ValidationResult> Validate(object form)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(form, new ValidationContext(form), results, validateAllProperties: true);
        return results;
    }

    static List<string?> Errors(object form) => Validate(form).Select(r => r.ErrorMessage).ToList();

    [Fact]
    public void LoginForm_with_a_space_in_the_user_name_fails_with_the_localised_message()
    {
        var errors = Errors(new LoginForm { Username = "john doe", Password = "Secret1x" });

        Assert.Equal([string.Format(ErrorsResource.EmptySpacesNotAllowed, FieldsNameResource.Username)], errors);
    }

    [Fact]
    public void LoginForm_checks_lengths_and_the_password_pattern()
    {
        Assert.Empty(Errors(new LoginForm { Username = "john", Password = "Secret1x" }));

        var errors = Errors(new LoginForm { Username = "jo", Password = "secret1x", LightThemeIndexColour = 360 });

        Assert.Equal(
        [
            string.Format(ErrorsResource.StringLengthMinMax, FieldsNameResource.Username, 32, 3),
            string.Format(ErrorsResource.InvalidPassword, FieldsNameResource.Password),
            string.Format(ErrorsResource.Range, nameof(LoginForm.LightThemeIndexColour), 0, 359),
        ], errors);
    }

    [Fact]
    public void Password_confirmation_mismatch_names_both_fields()
    {
        var expected = string.Format(ErrorsResource.ComparePasswords, FieldsNameResource.NewPasswordConfirmation, FieldsNameResource.NewPassword);

        Assert.Equal([expected], Errors(new UserPasswordForm { OldPassword = "Secret1x", NewPassword = "Secret2x", RepeatedPassword = "Secret3x" }));
        Assert.Equal([expected], Errors(new NewPasswordForm { NewPassword = "Secret2x", RepeatedPassword = "Secret3x", RecoveryCode = "123" }));
    }

    [Fact]
    public void PasswordRecoveryForm_needs_a_user_name_or_an_email()
    {
        Assert.Equal([ErrorsResource.AtLeastOneProperty], Errors(new PasswordRecoveryForm()));

        var byName = new PasswordRecoveryForm { Username = "john" };
        var byEmail = new PasswordRecoveryForm { Email = "john@example.com" };
        Assert.Empty(Errors(byName));
        Assert.Empty(Errors(byEmail));
        Assert.True(byName.IsEmailDisabled && !byName.IsUsernameDisabled);
        Assert.True(byEmail.IsUsernameDisabled && !byEmail.IsEmailDisabled);

        Assert.Equal([string.Format(ErrorsResource.InvalidEmail, FieldsNameResource.Email)], Errors(new PasswordRecoveryForm { Email = "john" }));
    }

    [Fact]
    public void Required_fields_feedback_length_and_ranges_are_enforced()
    {
        Assert.Equal(
        [
            string.Format(ErrorsResource.MaxLengthString, FieldsNameResource.Feedback, 500),
            string.Format(ErrorsResource.Required, FieldsNameResource.Name),
        ], Errors(new UpsertUserGroupForm { Feedback = new string('x', 501) }).Order());
        Assert.Empty(Errors(new UpsertUserGroupForm { Name = "Team", Feedback = new string('x', 500) }));

        Assert.Equal(
            [string.Format(ErrorsResource.Range, nameof(ViewUserSettings.DarkThemeIndexColour), 0, 999)],
            Errors(new ViewUserSettings { DarkThemeIndexColour = 1000 }));

        Assert.Equal(
            [nameof(ApplyPlanForm.Limits), nameof(ApplyPlanForm.Reason), nameof(ApplyPlanForm.UserName)],
            Validate(new ApplyPlanForm { Limits = null! }).SelectMany(r => r.MemberNames).Order());
    }
}
