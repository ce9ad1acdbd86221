/// <summary>
/// Selects between a simple control mode and a touch mode.
/// </summary>
public enum ControlMode
{
    simple = 1, touch = 2
}
