namespace SharedKernel.Global.SendEmailSetting;

/// <summary>
/// Whether this request's mails go out: IsSendMail from the request, and whether the user signed in with
/// the general password (then mails to the candidate are held back).
/// </summary>
public class SendMailData
{
    public bool IsSendMail { get; set; }

    public bool IsGeneralPassword { get; set; }
}

public interface ISendMailData
{
    SendMailData SendMailData { get; set; }
}
