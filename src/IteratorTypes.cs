/// <summary>
/// Declares an empty static class that has no members and holds no state.
/// </summary>
internal static class IteratorTypes
{
}
