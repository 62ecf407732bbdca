/*
 * Property validator that fails when the value's string form contains a plain space or one of a
 * fixed set of Unicode space characters. The message comes from the EmptySpacesNotAllowed entry in
 * ErrorsResource.
 */
using Landeza.Shared.Resources;
using System.ComponentModel.DataAnnotations;

namespace Landeza.Shared.ValidatorAttributes;

[AttributeUsage(AttributeTargets.Property)]
public class NoWhiteSpacesAttribute : ValidationAttribute
{
    private const string errorMessageResourceName = "EmptySpacesNotAllowed";
    private readonly Type errorMessageResourceType = typeof(ErrorsResource);
    /// <summary>
    /// Tabs and line breaks are not in this list, so "a\tb" passes.
    /// </summary>
    private readonly string[] spaces = [" ",
                                        "\u00A0",
                                        "\u2000",
                                        "\u2001",
                                        "\u2002",
                                        "\u2003",
                                        "\u2004",
                                        "\u2005",
                                        "\u2006",
                                        "\u2007",
                                        "\u2008",
                                        "\u2009",
                                        "\u200A",
                                        "\u205F",
                                        "\u3000"];

    /// <summary>
    /// Setting the resource name and type here lets each use of the attribute get its message
    /// without naming them.
    /// </summary>
    public NoWhiteSpacesAttribute()
    {
        ErrorMessageResourceName = errorMessageResourceName;
        ErrorMessageResourceType = errorMessageResourceType;
    }

    public override bool IsValid(object? value)
    {
        var str = value?.ToString();
        // Null and empty pass, leaving presence to Required. Non-string values are checked through
        // their ToString text.
        if (string.IsNullOrEmpty(str))
            return true;

        var hasSpace = false;
        try
        {
            // Stops at the first match, so "john doe" fails on the first entry.
            foreach (var s in spaces)
            {
                hasSpace = str.Contains(s);
                if (hasSpace)
                    break;
            }

            return !hasSpace;
        }
        catch (Exception e)
        {
            Console.WriteLine(e.ToString());
        }

        // Reached only after an exception was written to the console, so an error during the check
        // rejects the value.
        return false;
    }
}
