/// <summary>
/// Internal enum with two values, A = 0 and B = 1.
/// </summary>
internal enum IntEnum {
    A = 0,
    B = 1,
}
