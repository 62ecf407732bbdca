namespace Landeza.Shared.User;

public enum ThemeType
{
    System,
    Light,
    Dark
}
