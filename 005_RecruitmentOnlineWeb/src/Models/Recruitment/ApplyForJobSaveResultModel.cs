using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class ApplyForJobSaveResultModel
    {
        public bool NeedFillProfile { get; set; }

        public bool JobHaveQuestions { get; set; }
    }
}
