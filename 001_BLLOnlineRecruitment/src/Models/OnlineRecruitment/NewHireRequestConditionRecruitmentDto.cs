namespace Models.OnlineRecruitment;

public class NewHireRequestConditionRecruitmentDto
{
    public int PositionConditionCode { get; set; }

    public string PositionCode { get; set; }

    public bool IsMandatory { get; set; }

    public int? ConditionCategoryCode { get; set; }

    public string ConditionName { get; set; }

    public bool IsSelected { get; set; }
}
