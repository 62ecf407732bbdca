using System.ComponentModel.DataAnnotations;
using Landeza.Shared.Resources;
using Landeza.Shared.User;

namespace Landeza.Shared.Tests;

public class FormValidationTests
{
    static List<string?> Errors(object form)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(form, new ValidationContext(form), results, validateAllProperties: true);
        return results.Select(r => r.ErrorMessage).ToList();
    }

    [Fact]
    public void LoginForm_with_a_space_in_the_user_name_fails_with_the_localised_message()
    {
        var errors = Errors(new LoginForm { Username = "john doe", Password = "Secret1x" });

        Assert.Equal([string.Format(ErrorsResource.EmptySpacesNotAllowed, FieldsNameResource.Username)], errors);
    }
}
