namespace Models.OnlineRecruitment;

/// <summary>
/// RecruitEmployeeFile as the API sends and takes it.
/// </summary>
public class RecruitEmployeeFileDto
{
    public int RecruitEmployeeFileCode { get; set; }

    public int RecruitEmployeeCode { get; set; }

    public int FileTypeCode { get; set; }

    public string FileName { get; set; }
}
