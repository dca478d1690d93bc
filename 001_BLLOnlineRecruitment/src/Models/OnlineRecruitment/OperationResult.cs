namespace Models.OnlineRecruitment;

public class OperationResult
{
    public bool Success { get; set; }

    public string Message { get; set; }
}
