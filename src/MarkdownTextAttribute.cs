using System;

namespace Landeza.Shared
{
    /// <summary>
    /// A marker only; code reading properties by reflection decides what markdown handling means.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Property,
        AllowMultiple = false,    // can't apply twice
        Inherited = true)]        // child classes inherit it
    public sealed class MarkdownTextAttribute : Attribute
    {
    }
}
