/*
 * Validator that accepts a value only when its string form is exactly one text element. A letter
 * with combining marks therefore counts as one character.
 */
using Landeza.Shared.Resources;
using System.Globalization;
using System.ComponentModel.DataAnnotations;

namespace Landeza.Shared.ValidatorAttributes;

[AttributeUsage(AttributeTargets.Property)]
public class SingleCharacterValidatorAttribute : ValidationAttribute
{
    private const string errorMessageResourceName = "SingleCharacterValidator";
    private readonly Type errorMessageResourceType = typeof(ErrorsResource);

    public SingleCharacterValidatorAttribute()
    {
        ErrorMessageResourceName = errorMessageResourceName;
        ErrorMessageResourceType = errorMessageResourceType;
    }

    public override bool IsValid(object? value)
    {
        var str = value?.ToString();

        // Null or empty passes; use Required to demand a value.
        if (string.IsNullOrEmpty(str))
            return true;

        try
        {
            // Counts text elements, not chars. "e" plus a combining accent is two chars but one
            // element and passes, while "ab" fails.
            var stringInfo = new StringInfo(str);
            return stringInfo.LengthInTextElements == 1;
        }
        catch (Exception e)
        {
            Console.WriteLine(e.ToString());
        }

        // Reached only when the check throws, so an error rejects the value.
        return false;
    }
}
