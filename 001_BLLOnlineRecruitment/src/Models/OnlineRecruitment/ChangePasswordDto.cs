namespace Models.OnlineRecruitment;

public class ChangePasswordDto
{
    public int SecurityUserCode { get; set; }

    public string OldPassword { get; set; }

    public string Password { get; set; }

    public string ConfirmPassword { get; set; }
}
