namespace Landeza.Shared.LogsModels
{
    public class LogsFilter
    {
    }
}
