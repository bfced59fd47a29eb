/// <summary>
/// Where a load reads from; Auto is the default across ILoadManager.
/// </summary>
public enum LoadSource {
    Auto = 0,
    Package = 1,
    Data = 2,
}
