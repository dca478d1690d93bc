namespace Models.OnlineRecruitment;

/// <summary>
/// A document the job asks for, with the file the candidate uploaded for it.
/// </summary>
public class JobDocumentsTypesDto
{
    public int RecruitJobCode { get; set; }

    public int DocumentTypeCode { get; set; }

    public string DocumentTypeName { get; set; }

    public int? ForeignerUserJobDocumentsCode { get; set; }

    public string FileName { get; set; }
}
