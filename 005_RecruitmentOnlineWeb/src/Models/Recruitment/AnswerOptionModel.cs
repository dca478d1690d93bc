using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class AnswerOptionModel
    {
        public int Code { get; set; }

        public string Description { get; set; }
    }
}
