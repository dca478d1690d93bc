using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class EndorsementModel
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
}
