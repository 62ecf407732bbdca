/*
 * Pairs a language name with its International2Code string value.
 */
namespace Landeza.Shared.Data
{
    public class ViewLanguage
    {
        public string Name { get; set; }
        public string International2Code { get; set; }
    }
}
