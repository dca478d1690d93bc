namespace Models.Base
{
    public enum AuditTypes
    {
        RecruitEmployee_Add = 1,
        RecruitEmployee_Edit = 2,
        RecruitEmployee_Delete = 3
    }

    /// <summary>
    /// A change the site logs: what was done and the entity before and after.
    /// </summary>
    public class LoggingModel
    {
        public AuditTypes AuditType { get; set; }

        public string Remarks { get; set; }

        public string RemarksAr { get; set; }

        public object OldEntity { get; set; }

        public object NewEntity { get; set; }
    }
}
