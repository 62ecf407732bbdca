/*
 * Required check that applies only when another property of the same object holds a given value;
 * otherwise the field passes.
 */
using Landeza.Shared.Resources;
using System.ComponentModel.DataAnnotations;

namespace Landeza.Shared.ValidatorAttributes;

public class RequiredIfAttribute(string propertyName, object? desiredvalue) : RequiredAttribute
{
    private string PropertyName { get; set; } = propertyName;

    private object? DesiredValue { get; set; } = desiredvalue;

    protected override ValidationResult? IsValid(object? value, ValidationContext context)
    {
        var instance = context.ObjectInstance;
        var type = instance.GetType();
        // Looks up the other property by name on the runtime type. The name must match a public
        // property, or GetValue below is called on null.
        var property = type.GetProperty(PropertyName)!;
        var propertyValue = property.GetValue(instance, null);

        // Values are compared through ToString, so a bool true matches a desired "True" but not
        // "true". When both are null the requirement applies.
        return propertyValue?.ToString() == DesiredValue?.ToString() ? base.IsValid(value, context) : ValidationResult.Success;
    }
}
