namespace Landeza.Shared.LogsModels
{
    public enum LogType
    {
    }
}
