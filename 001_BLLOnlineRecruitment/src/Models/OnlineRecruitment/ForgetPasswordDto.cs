namespace Models.OnlineRecruitment;

public class ForgetPasswordDto
{
    public string Email { get; set; }

    public string UserName { get; set; }
}
