namespace LoggingDB.Model;

/// <summary>
/// The request's log data as the log database stores it beside each audit entry.
/// </summary>
public class LogDataModel
{
    public string IPAddress { get; set; }

    public int UserCode { get; set; }

    public string UserDescription { get; set; }

    public string UserDescriptionAr { get; set; }

    public int MenuCode { get; set; }

    public string MenuDescription { get; set; }

    public string MenuDescriptionAr { get; set; }

    public string WinUserName { get; set; }
}
