/// <summary>
/// The status payload of the update flow (check version, download, unzip, copy, restart): a state
/// and its parameters.
/// </summary>
public class MessageStruct
{
    public enum Message
    {
        None,
        CheckClientVersionFailed,
        CheckVersion,
        CheckVersionFailed,
        Download,
        DownloadSucc,
        DownloadUseMobileData,
        DownloadUseWifi,
        DownloadFailed,
        ZipError,
        Unzip,
        UnzipFailed,
        Finish,
        UpdateClient,
        RestartClient,
        RequestFailed,
        CopyFailed,
        Copy,
    }

    public Message e;
    public object[] param;

    public MessageStruct(Message e, params object[] p)
    {
        this.e = e;
        param = p;
    }

    public MessageStruct(params object[] p)
    {
        param = p;
    }

    /// <summary>
    /// Casts an event payload back to a MessageStruct; null when it is something else.
    /// </summary>
    public static MessageStruct ConvertToObj(object obj)
    {
        return obj as MessageStruct;
    }
}
