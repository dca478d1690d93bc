using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class JobQuestionAnswerModel
    {
        public int? RecruitJobAnswerCode { get; set; }

        public int RecruitJobCode { get; set; }

        public int ForeignerUserCode { get; set; }

        public int QuestionTemplateCode { get; set; }

        public string QuestionAnswer { get; set; }

        public int? AnswerGrade { get; set; }

        public bool? IsTrue { get; set; }

        public int QuestionTypeCode { get; set; }
    }
}
