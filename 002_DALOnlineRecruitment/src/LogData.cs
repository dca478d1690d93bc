namespace DAL.OnlineRecruitment;

/// <summary>
/// Who did a change, from where and through which menu: what the unit of work writes to the audit log.
/// </summary>
public class LogData
{
    public string IPAddress { get; set; }

    public int UserCode { get; set; }

    public int MenuCode { get; set; }

    public string WinUserName { get; set; }

    public bool IsAuditingDataEnabled { get; set; }

    public string MenuDescription { get; set; }

    public string MenuDescriptionAr { get; set; }

    public string UserDescription { get; set; }

    public string UserDescriptionAr { get; set; }

    public static LogData CreateLogData(string ipAddress, int userCode, int menuCode, string winUserName, bool isAuditingDataEnabled)
    {
        return new LogData { IPAddress = ipAddress, UserCode = userCode, MenuCode = menuCode, WinUserName = winUserName, IsAuditingDataEnabled = isAuditingDataEnabled };
    }
}
