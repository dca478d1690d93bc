using AutoMapper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Models.OnlineRecruitment;
using Models.OnlineRecruitment.Resource;
using SharedKernel.Global;
using SharedKernel.Global.Enums;
using SharedKernel.Global.Helper;
using SharedKernel.Global.Resource;
using SharedKernel.Global.SendEmailSetting;
using DALTATO.Encryption;
using DALTATO.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DAL.OnlineRecruitment.ApplicationContext;
using static DAL.OnlineRecruitment.ApplicationContext.AppConfiguration;

namespace BLL.OnlineRecruitment.AppService
{
    public partial class JobQuestionAnswerAppService : CommonAppService, IJobQuestionAnswerAppService, ILogData
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public JobQuestionAnswerAppService(IUnitOfWork unitOfWork, IMapper mapper) : base(unitOfWork, mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }


        public LogData? LogData { get; set; }

        /// <summary>
        /// SendMailData
        /// </summary>
        public SendMailData SendMailData { get; set; }

        public List<JobQuestionAnswerDto> GetLstRecruitJobAnswer(int foreignerUserCode, int recruitJobCode)
        {
            var recAnswerz = _unitOfWork.Repository<RecRecruitJobAnswer>().GetAllQueryable()
                 .Where(p => p.ForeignerUserCode == foreignerUserCode && p.RecruitJobCode == recruitJobCode).ToList();
            return _mapper.Map<List<RecRecruitJobAnswer>, List<JobQuestionAnswerDto>>(recAnswerz);
        }
        public int GetRecruitJobQuestionsCount(int recruitJobCode)
        {
            return _unitOfWork.Repository<RecRecruitJobQuestion>().GetAllQueryable()
                .Count(p => p.RecruitJobCode == recruitJobCode);
        }

        /// <summary>
        /// _SubmitAnswers
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int SubmitAnswers(int id)
        {
            List<RecruitJobQuestionDto> lstRecruitJobQuestion = GetLstRecruitJobQuestion(id);
            // ConnectionManager.ActionBy is used as the foreigner user code, so answers are those
            // of the acting user.
            List<JobQuestionAnswerDto> lstRecruitJobAnswer = GetLstRecruitJobAnswer(ConnectionManager.ActionBy, id);

            foreach (RecruitJobQuestionDto question in lstRecruitJobQuestion)
            {
                // This checks only that a mandatory question has some answer, not that the answer
                // is correct. It throws before anything is written.
                if (question.IsMandatoryQuestion &&
                    !lstRecruitJobAnswer.Any(p => question.QuestionTemplateCode == p.QuestionTemplateCode))
                {
                    throw new CustomException(RecruitmentRes.MsgMustAnswerQuestionRequired);
                }
            }

            var totalGrade = GetRecruitJobAnswersTotalGradeForUser(id, ConnectionManager.ActionBy);
            var killerAns = KillerAnswerStatus(id, ConnectionManager.ActionBy);
            var applayForJobDTO = new ApplyForJobDto
            {
                ForeignerUserCode = ConnectionManager.ActionBy,
                RecruitJobCode = id,
                IsSubmitted = true,
                SubmissionDate = DateTime.UtcNow,
                SubmissionDateHijri = DateUtilities.ConvertDateToHijri(DateTime.UtcNow),
                TotalGrade = totalGrade,
                HaveQuestion = true,
                killerQuestion = killerAns
            };
            // Edit commits the submission before any email is sent, so a failure while mailing
            // leaves the application already marked submitted.
            var result = Edit(applayForJobDTO);

            if (result > 0)
            {
                var EmailFilesFolder = Path.GetFullPath(ApplicationContext.AppConfiguration.EmailFilesFolder);
                // The only recipient of this email is the candidate.
                List<int> consultantUserCodeEmailsTo = new List<int> { ConnectionManager.ActionBy };
                //send email and notification to the Foreigner
                bool isKillerQuestion = Convert.ToBoolean(_unitOfWork.CommonRepository.GetConfigParameter("KillerQuestion"));
                // The decline email goes out only when the killer check failed and the
                // KillerQuestion config parameter is on. With the parameter off, a failed
                // candidate still gets the finishing email and evaluators are still notified.
                // Convert.ToBoolean throws on a value other than True or False.
                if (killerAns == (byte)(StatusOfKillerQuestion.Failed) && isKillerQuestion)
                {
                    EmailTemplateTypesCode emailType = EmailTemplateTypesCode.ApplicationDeclinedForKillarQuestion;
                    var emailTemplate = _unitOfWork.CommonRepository.GetEmailTemplate((int)emailType);
                    // Only the decline body is rendered with the candidate's names. The finishing
                    // email below is sent with the template body unchanged.
                    var EmailBody = GetEmailBodyFields(ConnectionManager.ActionBy, emailTemplate.Body);
                    SendMail(SendMailData, id, EmailFilesFolder, consultantUserCodeEmailsTo, emailTemplate, ConnectionManager.ActionBy, EmailBody);
                }
                else
                {
                    EmailTemplateTypesCode emailType = EmailTemplateTypesCode.FinishingApplication;
                    var emailTemplate = _unitOfWork.CommonRepository.GetEmailTemplate((int)emailType);
                    SendMail(SendMailData, id, EmailFilesFolder, consultantUserCodeEmailsTo, emailTemplate,
                        ConnectionManager.ActionBy, emailTemplate.Body);

                    var recruitJob = _unitOfWork.Repository<RecRecruitJob>().GetById(applayForJobDTO.RecruitJobCode);
                    // Evaluators are notified only when the job names at least one responsible
                    // user.
                    if (!String.IsNullOrEmpty(recruitJob.UserCodeResponsibleEvaluation))
                    {
                        var appliedJob = GetByAppliedJob(ConnectionManager.ActionBy, applayForJobDTO.RecruitJobCode);
                        EmailTemplateTypesCode emailType2 = EmailTemplateTypesCode.NewApplicationInEvaluationStage;
                        var emailTemplateForEvaluationStage = GetEmailTemplateForEvaluationStage(recruitJob, appliedJob, emailType2);
                        // The field holds comma-separated user codes. int.Parse throws on a blank
                        // entry, such as one left by a trailing comma.
                        List<int> userCodesEmailsTo = recruitJob.UserCodeResponsibleEvaluation
                            .Split(',').Select(int.Parse).ToList();
                        SendMailToUserMailingList(SendMailData, id, EmailFilesFolder, userCodesEmailsTo,
                            emailTemplateForEvaluationStage,
                            ConnectionManager.ActionBy, emailTemplateForEvaluationStage.Body);
                        // The apply code is encrypted before it goes into the link, and a missing
                        // code is passed on as 0.
                        var url = "/Recruitment/RecruitJobCandidates?SrchApplyForJobCode=" + EncryptionManager.EncryptUrl(appliedJob.ApplyForJobCode.ToString());
                        SendNotificationToUsers(url, ConnectionManager.ActionBy, appliedJob.ApplyForJobCode ?? 0, emailTemplateForEvaluationStage, userCodesEmailsTo);

                        // This second commit runs only on the evaluator branch and persists what
                        // the notification step queued.
                        _unitOfWork.Commit();
                    }
                }
            }
            return result;
        }
        private string GetEmailBodyFields(int foreignerUserCode, string body)
        {
            var foreignerUser = _unitOfWork.Repository<ForeignerUser>().GetById(foreignerUserCode);
            var recruitmentEvaluationFields = new RecruitmentEvaluationFields
            {
                CandidateName = foreignerUser.Name,
                CandidateNameAr = foreignerUser.Arabic_Name
            };
            body = body.RazorParse(recruitmentEvaluationFields);
            return body;
        }
        private int Edit(ApplyForJobDto entityModel)
        {
            // Single throws unless exactly one apply record exists for this user and job, so the
            // user must have applied before submitting.
            var applyForJob = _unitOfWork.Repository<RecApplyForJob>().GetAllQueryable()
                .Single(p => p.RecruitJobCode == entityModel.RecruitJobCode && p.ForeignerUserCode == entityModel.ForeignerUserCode);
            applyForJob.IsSubmitted = entityModel.IsSubmitted;
            applyForJob.SubmissionDate = entityModel.SubmissionDate;
            applyForJob.SubmissionDateHijri = entityModel.SubmissionDateHijri;
            applyForJob.TotalGrade = entityModel.TotalGrade;
            applyForJob.HaveQuestion = entityModel.HaveQuestion;
            applyForJob.KillerQuestion = entityModel.killerQuestion;
            _unitOfWork.Repository<RecApplyForJob>().Edit(applyForJob.ApplyForJobCode, applyForJob);
            return _unitOfWork.Commit();
        }

        /// <summary>
        /// Killer template codes are collected from every candidate's answers to this job, not only
        /// this user's. The result is NotExist when none of those answers is of killer kind, Failed
        /// when any of this user's answers to those templates has IsTrue false, and Passed
        /// otherwise.
        /// </summary>
        private byte KillerAnswerStatus(int recruitJobCode, int foreignerUserCode)
        {
            List<int> killerQuestionsIDz = _unitOfWork.Repository<RecRecruitJobAnswer>().GetAllQueryable()
                .Where(p => p.RecruitJobCode == recruitJobCode && p.QuestionTemplateNavigation.QuestionKind == (byte)(QuestionKind.KillerQuestion))
                .Select(p => p.QuestionTemplateCode)
                .ToList();
            if (killerQuestionsIDz.Any())
                return (byte)(_unitOfWork.Repository<RecRecruitJobAnswer>().GetAllQueryable()
                            .Any(k => killerQuestionsIDz.Contains(k.QuestionTemplateCode)
                       && k.IsTrue == false && k.ForeignerUserCode == foreignerUserCode && k.RecruitJobCode == recruitJobCode)
                           ? StatusOfKillerQuestion.Failed : StatusOfKillerQuestion.Passed);
            else return (byte)(StatusOfKillerQuestion.NotExist);
        }

        private int GetRecruitJobAnswersTotalGradeForUser(int recruitJobCode, int userCode)
        {
            var recruitJobAnswers = GetRecruitJobAnswersForUser(recruitJobCode, userCode);

            // With no answers the total is 0.
            if (recruitJobAnswers == null || !recruitJobAnswers.Any())
            {
                return 0;
            }
            // Only answers marked true add their grade, and a missing grade adds 0. For example,
            // answers (true, 5), (false, 3) and (true, no grade) total 5.
            return recruitJobAnswers.Where(p => p.IsTrue.GetValueOrDefault()).Sum(p => p.AnswerGrade.GetValueOrDefault());
        }
        private List<JobQuestionAnswerDto> GetRecruitJobAnswersForUser(int recruitJobCode, int userCode)
        {
            return _unitOfWork.Repository<RecRecruitJobAnswer>().GetAllQueryable()
                           .Where(p => p.ForeignerUserCode == userCode && p.RecruitJobCode == recruitJobCode).Select(p => new JobQuestionAnswerDto { AnswerGrade = p.AnswerGrade, IsTrue = p.IsTrue }).ToList();
        }

        /// <summary>
        /// SaveList
        /// </summary>
        /// <param name="questionLst"></param>
        /// <returns></returns>
        public int SaveList(List<JobQuestionAnswerDto> questionLst)
        {
            // The log data is set before the saves and the commit so that they carry this
            // service's LogData.
            _unitOfWork.LogData = LogData;

            foreach (var question in questionLst)
            {

                if (question.QuestionTypeCode == (int)QuestionTypes.ClosedQuestion)
                {
                    // Convert.ToInt32 turns a null answer into 0 and throws on non-numeric text.
                    // The same applies to the numeric types below, and Convert.ToDateTime turns
                    // null into DateTime.MinValue.
                    var questionAns = Convert.ToInt32(question.QuestionAnswer);
                    bool anserIsCorrect = IsClosedAnswerCorrect(question.QuestionTemplateCode, questionAns, question.RecruitJobCode);
                    question.IsTrue = anserIsCorrect;
                }

                if (question.QuestionTypeCode == (int)QuestionTypes.NumRangeQuestion)
                {
                    var questionAns = Convert.ToInt32(question.QuestionAnswer);
                    bool anserIsCorrect = IsNumRangeAnswerCorrect(question.QuestionTemplateCode, questionAns, question.RecruitJobCode);
                    question.IsTrue = anserIsCorrect;
                }

                if (question.QuestionTypeCode == (int)QuestionTypes.DateRangeQuestion)
                {
                    var questionAns = Convert.ToDateTime(question.QuestionAnswer);
                    bool anserIsCorrect = IsDateRangeAnswerCorrect(question.QuestionTemplateCode, questionAns, question.RecruitJobCode);
                    question.IsTrue = anserIsCorrect;
                }

                if (question.QuestionTypeCode == (int)QuestionTypes.MultiChoiceQuestion)
                {
                    var questionAns = Convert.ToInt32(question.QuestionAnswer);
                    bool anserIsCorrect = IsMultiChoiceAnswerCorrect(question.QuestionTemplateCode, questionAns, question.RecruitJobCode);
                    question.IsTrue = anserIsCorrect;
                }

                if (question.QuestionTypeCode == (int)QuestionTypes.RatingQuestion)
                {
                    var questionAns = Convert.ToInt32(question.QuestionAnswer);
                    bool anserIsCorrect = IsRatingAnswerCorrect(question.QuestionTemplateCode, questionAns, question.RecruitJobCode);
                    question.IsTrue = anserIsCorrect;
                }

                if (question.QuestionTypeCode == (int)QuestionTypes.RankingQuestion)
                {
                    // A ranking answer is a comma-separated list of codes in ranked order. Blank
                    // entries are dropped, and a non-numeric entry throws.
                    var questionAns = (question.QuestionAnswer ?? "").Split(',')
                        .Where(a => !string.IsNullOrWhiteSpace(a)).Select(int.Parse).ToList();
                    bool anserIsCorrect = IsRankingAnswerCorrect(question.QuestionTemplateCode, questionAns, question.RecruitJobCode);
                    question.IsTrue = anserIsCorrect;
                }
                // The caller supplies the full grade for the question. It is kept only when IsTrue
                // is true, so a wrong or unset answer is stored with grade 0. Types not checked
                // above keep whatever IsTrue the caller sent.
                question.AnswerGrade = (question.IsTrue.GetValueOrDefault()) == true ? question.AnswerGrade : 0;
                Save(question);
            }

            // All answers in the list are committed together by this one call.
            return _unitOfWork.Commit();
        }

        private void Save(JobQuestionAnswerDto entityModel)
        {
            var recRecruitJobQuestion = _mapper.Map<RecRecruitJobAnswer>(entityModel);
            // An answer that already has a code is updated, and one without a code is added.
            if (entityModel.RecruitJobAnswerCode is not null)
            {
                _unitOfWork.Repository<RecRecruitJobAnswer>().Edit(recRecruitJobQuestion.RecruitJobAnswerCode, recRecruitJobQuestion);
                return;
            }
            else
                _unitOfWork.Repository<RecRecruitJobAnswer>().Add(recRecruitJobQuestion);
        }

        /// <summary>
        /// IsRankingAnswerCorrect
        /// </summary>
        /// <param name="questionTemplateCode">The QuestionTemplateCode</param>
        /// <param name="questionAnswers"></param>
        /// <param name="recruitJobCode"></param>
        /// <returns></returns>
        public bool IsRankingAnswerCorrect(int questionTemplateCode, List<int> questionAnswers, int recruitJobCode)
        {
            // A question not attached to the job yields false here, whereas the other checks throw
            // MsgNoData.
            var recruitJobQuestion = _unitOfWork.Repository<RecRecruitJobQuestion>().GetAllQueryable().FirstOrDefault(x => x.RecruitJobCode == recruitJobCode && x.QuestionTemplateCode == questionTemplateCode);

            if (recruitJobQuestion is null)
            {
                return false;
            }

            List<int> lstRankingCorrect;
            // IsAnswerChanged picks the job-specific answer set over the template's base set. The
            // two sets use different code columns, so submitted codes must come from the set in
            // force for this job.
            if (recruitJobQuestion.IsAnswerChanged) //for question with customized answers
            {
                // The expected order is by RankingAnswerCorrect. If that order is 12, 7, 9, the
                // answer "12,7,9" is correct and "7,12,9" is not.
                lstRankingCorrect = _unitOfWork.Repository<RecruitRankingAnswer>().GetAllQueryable()
                   .Where(p => p.RecruitJobQuestionCode == recruitJobQuestion.RecruitJobQuestionCode)
                   .OrderBy(p => p.RankingAnswerCorrect)
                   .Select(p => p.RecruitRankingAnswerCode).ToList();
            }
            else //for question with base answers
            {
                lstRankingCorrect = _unitOfWork.Repository<RankingAnswer>().GetAllQueryable()
               .Where(p => p.QuestionTemplateCode == questionTemplateCode)
               .OrderBy(p => p.RankingAnswerCorrect)
               .Select(p => p.RankingAnswerCode).ToList();
            }

            // A length mismatch fails at once. With no ranking items defined and an empty answer,
            // both lists are empty and the answer counts as correct.
            if (lstRankingCorrect.Count != questionAnswers.Count)
            {
                return false;
            }

            for (int i = 0; i < lstRankingCorrect.Count; i++)
            {
                if (lstRankingCorrect[i] != questionAnswers[i])
                {
                    return false;
                }
            }

            return true;
        }
        private bool IsRatingAnswerCorrect(int questionTemplateCode, int questionAnswer, int recruitJobCode)
        {
            // Throws MsgNoData when the question is not attached to this job.
            var recruitJobQuestion = _unitOfWork.Repository<RecRecruitJobQuestion>().GetAllQueryable().FirstOrDefault(x => x.RecruitJobCode == recruitJobCode && x.QuestionTemplateCode == questionTemplateCode) ?? throw new CustomException(CommonRes.MsgNoData);
            if (recruitJobQuestion.IsAnswerChanged) //for question with customized answers
            {
                // The answer is correct when its rating number is one of the allowed ratings.
                return _unitOfWork.Repository<RecruitRatingAnswer>().GetAllQueryable()
                .Any(p => p.RecruitJobQuestionCode == recruitJobQuestion.RecruitJobQuestionCode && p.RatingNumber == questionAnswer);
            }
            else //for question with base answers
            {
                return _unitOfWork.Repository<RatingAnswer>().GetAllQueryable()
                 .Any(p => p.QuestionTemplateCode == questionTemplateCode && p.RatingNumber == questionAnswer);
            }


        }
        private bool IsMultiChoiceAnswerCorrect(int questionTemplateCode, int questionAnswer, int recruitJobCode)
        {
            var recruitJobQuestion = _unitOfWork.Repository<RecRecruitJobQuestion>().GetAllQueryable().FirstOrDefault(x => x.RecruitJobCode == recruitJobCode && x.QuestionTemplateCode == questionTemplateCode) ?? throw new CustomException(CommonRes.MsgNoData);
            if (recruitJobQuestion.IsAnswerChanged) //for question with customized answers
            {
                // The answer is a single option code and is correct only if that option is marked
                // true.
                return _unitOfWork.Repository<RecruitMultiChoiceAnswer>().GetAllQueryable()
                .Any(p => p.RecruitJobQuestionCode == recruitJobQuestion.RecruitJobQuestionCode && p.RecruitMultiChoiceAnswerCode == questionAnswer && p.IsTrue);
            }
            else //for question with base answers
            {
                return _unitOfWork.Repository<MultiChoiceAnswer>().GetAllQueryable()
                .Any(p => p.QuestionTemplateCode == questionTemplateCode && p.MultiChoiceAnswerCode == questionAnswer && p.IsTrue);
            }

        }

        private bool IsDateRangeAnswerCorrect(int questionTemplateCode, DateTime questionAnswer, int recruitJobCode)
        {
            var recruitJobQuestion = _unitOfWork.Repository<RecRecruitJobQuestion>().GetAllQueryable().FirstOrDefault(x => x.RecruitJobCode == recruitJobCode && x.QuestionTemplateCode == questionTemplateCode) ?? throw new CustomException(CommonRes.MsgNoData);
            if (recruitJobQuestion.IsAnswerChanged) //for question with customized answers
            {
                // Both ends are inclusive, and a date inside any one of the ranges is correct.
                return _unitOfWork.Repository<RecruitDateRangeAnswer>().GetAllQueryable()
                .Any(p => p.RecruitJobQuestionCode == recruitJobQuestion.RecruitJobQuestionCode && (questionAnswer >= p.FromDate && questionAnswer <= p.ToDate));
            }
            else //for question with base answers
            {
                return _unitOfWork.Repository<DateRangeAnswer>().GetAllQueryable()
                .Any(p => p.QuestionTemplateCode == questionTemplateCode && (questionAnswer >= p.FromDate && questionAnswer <= p.ToDate));
            }

        }

        private bool IsNumRangeAnswerCorrect(int questionTemplateCode, int questionAnswer, int recruitJobCode)
        {
            var recruitJobQuestion = _unitOfWork.Repository<RecRecruitJobQuestion>().GetAllQueryable().FirstOrDefault(x => x.RecruitJobCode == recruitJobCode && x.QuestionTemplateCode == questionTemplateCode) ?? throw new CustomException(CommonRes.MsgNoData);
            if (recruitJobQuestion.IsAnswerChanged) //for question with customized answers
            {
                // Both bounds are inclusive, and a number inside any one of the ranges is correct.
                return _unitOfWork.Repository<RecruitNumRangeAnswer>().GetAllQueryable()
                .Any(p => p.RecruitJobQuestionCode == recruitJobQuestion.RecruitJobQuestionCode && (questionAnswer >= p.FromNumber && questionAnswer <= p.ToNumber));
            }
            else //for question with base answers
            {
                return _unitOfWork.Repository<NumRangeAnswer>().GetAllQueryable()
                 .Any(p => p.QuestionTemplateCode == questionTemplateCode && (questionAnswer >= p.FromNumber && questionAnswer <= p.ToNumber));
            }
        }

        private bool IsClosedAnswerCorrect(int questionTemplateCode, int questionAnswer, int recruitJobCode)
        {
            var recruitJobQuestion = _unitOfWork.Repository<RecRecruitJobQuestion>().GetAllQueryable().FirstOrDefault(x => x.RecruitJobCode == recruitJobCode && x.QuestionTemplateCode == questionTemplateCode) ?? throw new CustomException(CommonRes.MsgNoData);
            if (recruitJobQuestion.IsAnswerChanged) //for question with customized answers
            {
                // The answer is correct when it equals one of the stored answer values.
                return _unitOfWork.Repository<RecruitClosedAnswer>().GetAllQueryable()
                .Any(p => p.RecruitJobQuestionCode == recruitJobQuestion.RecruitJobQuestionCode && p.AnswerValue == questionAnswer);
            }
            else //for question with base answers
            {
                return _unitOfWork.Repository<ClosedAnswer>().GetAllQueryable()
               .Any(p => p.QuestionTemplateCode == questionTemplateCode && p.AnswerValue == questionAnswer);
            }

        }
    }
}
