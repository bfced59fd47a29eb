/// <summary>
/// Marks a file entry as unoccupied (0) or occupied (1).
/// </summary>
public enum FileEntryState {
    Unoccupy = 0,
    Occupied = 1,
}
