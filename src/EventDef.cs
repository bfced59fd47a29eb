/// <summary>
/// String names for events: version-update and hot-fix restart prompts, the mobile-data or wifi
/// download choice, another day, TCP connect, disconnect and reconnect failure, unzip and config
/// MD5 check progress, file write errors and the download lifecycle. Some names differ from their
/// values; for example, the value of SYS_TCP_CONNECT_FINISH ends in success.
/// </summary>
public class EventDef
{
    public const string UI_ON_VERSIONUPDATE_MESSAGE = "ui_on_versionupdate_message";
	public const string UI_ON_HOFIX_NEED_RESTART = "ui_on_hotfix_need_restart";

	public const string DOWNLOAD_USE_MOBILE_DATA = "DOWNLOAD_USE_MOBILE_DATA";
	public const string DOWNLOAD_USE_WIFI = "DOWNLOAD_USE_WIFI";
    public const string SYS_ANOTHER_DAY = "sys_another_day";

    public const string SYS_TCP_CONNECT_FINISH = "sys_tcp_connect_success";
    public const string SYS_TCP_DISCONNECTED = "sys_tcp_disconnected";
    public const string SYS_TCP_RECONNECT_FAIL = "sys_tcp_reconnect_fail";

	public const string UNZIP_PROGRESS = "UNZIP_PROGRESS";
	public const string CHECK_CONFIGMD5_PROGRESS = "CHECK_CONFIGMD5_PROGRESS";
	public const string WRITE_FILE_ERROR = "WRITE_FILE_ERROR";

	public const string DOWNLOAD_FILE_START = "DOWNLOAD_FILE_START";
	public const string DOWNLOAD_FILE_UPDATE = "DOWNLOAD_FILE_UPDATE";
	public const string DOWNLOAD_FILE_ERROR = "DOWNLOAD_FILE_ERROR";
	public const string DOWNLOAD_FILE_PAUSE = "DOWNLOAD_FILE_PAUSE";
	public const string DOWNLOAD_FILE_SUCCESS = "DOWNLOAD_FILE_SUCCESS";
}
