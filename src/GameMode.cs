/// <summary>
/// Declares an enumeration with no members.
/// </summary>
public enum GameMode
{
}
