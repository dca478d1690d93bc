namespace Models.OnlineRecruitment;

/// <summary>
/// ForeignerUserJobDocuments as the API sends and takes it.
/// </summary>
public class ForeignerUserJobDocumentsDto
{
    public int? ForeignerUserJobDocumentsCode { get; set; }

    public int ForeignerUserCode { get; set; }

    public int RecruitJobCode { get; set; }

    public int DocumentTypeCode { get; set; }

    public string FileName { get; set; }



}
