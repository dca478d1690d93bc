using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class CompanySizeModel
    {
        public int CompanySizeCode { get; set; }

        public string FromToDesc { get; set; }
    }
}
