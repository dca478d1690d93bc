namespace SharedKernel.Global.Entities;

/// <summary>
/// Who created and last changed a row, and when; mapped as an owned type on the row's own table.
/// </summary>
public class CreateModify
{
    public int CreatedBy { get; set; }

    public DateTime CreationDate { get; set; }

    public int? ModifiedBy { get; set; }

    public DateTime? ModificationDate { get; set; }
}
