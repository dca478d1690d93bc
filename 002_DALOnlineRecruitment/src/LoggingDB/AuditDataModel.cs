namespace LoggingDB;

/// <summary>
/// One audited change of one row: the table, the action, the key and the values before and after (JSON).
/// </summary>
public class AuditDataModel : Model.LogDataModel
{
    public string TableName { get; set; }

    public string Action { get; set; }

    public string KeyValues { get; set; }

    public string OldValues { get; set; }

    public string NewValues { get; set; }

    public DateTime ActionDate { get; set; }
}
