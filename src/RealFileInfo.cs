/// <summary>
/// Where a file's bytes are: the archive that holds it and their range in it.
/// </summary>
public class RealFileInfo
{
    public string absolutePath;
    public long offset;
    public long size;
}
