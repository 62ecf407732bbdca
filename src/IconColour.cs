namespace Landeza.Shared
{
    public enum IconColour
    {
        None,
        Info,
        Success,
        Warning,
        Danger
    }
}
