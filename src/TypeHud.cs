/// <summary>
/// Three HUD modes numbered 0 to 2, with None as the default.
/// </summary>
public enum TypeHud
{
    None,
    Increasing,
    Decreasing,
}
