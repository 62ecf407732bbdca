/*
 * Carries build details as four strings, including the build time as text.
 */
namespace Landeza.Shared.Data
{
    public class ViewBuildInfo
    {
        public string Commit { get; set; }
        public string Ref { get; set; }
        public string BuiltAt { get; set; }
        public string Version { get; set; }
    }
}
