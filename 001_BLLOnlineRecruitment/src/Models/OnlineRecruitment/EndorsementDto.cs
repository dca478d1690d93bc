namespace Models.OnlineRecruitment;

/// <summary>
/// RecEndorsement as the API sends and takes it.
/// </summary>
public class EndorsementDto
{
    public int? EndorsementCode { get; set; }

    public string Endorsement { get; set; }

    public string ArabicEndorsement { get; set; }

    public int CreatedBy { get; set; }

    public DateTime CreationDate { get; set; }

    public int? ModifiedBy { get; set; }

    public DateTime? ModificationDate { get; set; }

    public bool DisplayArabicAndEnglishEndorsement { get; set; }
}
