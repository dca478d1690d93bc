/*
 * Serves a foreign applicant's question-and-answer page for one recruitment job, and the endpoints
 * that save and submit those answers, all through the injected online recruitment API service.
 * Every action except Endorsement first checks the recruitment module licence and otherwise
 * renders the unauthorized view. Index gathers the questions, the applicant's saved answers,
 * application status and work experience for the job into the model and ViewBag. Save stores
 * edited answers and SubmitAnswers submits them, and both reply with a JSON result and message.
 * Endorsement returns a partial view that carries the job code.
 */
using Models.Base;
using Models.Base.Resources;
using Models.Recruitment;
using RecruitmentOnlineWeb;
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using RecruitmentOnlineWeb.Controllers;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace ERPWeb.Areas.Recruitment.Controllers
{
    [MyAuthorizeForeigner]
    public class JobQuestionAnswerController : BaseForeignerController
    {
        /// <summary>
        /// The single API client used for every read and write; the controller keeps no other state
        /// between requests.
        /// </summary>
        private readonly IApiOnlineRecruitmentService _apiService;


        public JobQuestionAnswerController(IApiOnlineRecruitmentService apiService) 
        {
            _apiService = apiService;
        }

        [ForeignerAudit]
        public async Task<ActionResult> Index(int recruitJobCode)
        {

            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }

            //Check on recruit job-question count
            var recruitJobQuestionsCountResponse = await _apiService.GetRecruitJobQuestionsCount(recruitJobCode);
            var recruitJobQuestionsCount = recruitJobQuestionsCountResponse.Response;

            // A job with no questions has nothing to answer, so the applicant is sent back to the
            // job search in the root area instead of seeing an empty form.
            if (recruitJobQuestionsCount == 0)
                return RedirectToAction("Index", "JobSearch", new { area = "" });




            // The four lookups below are started without awaiting, so they run concurrently; each
            // depends only on the job code and the current user, not on the others.
            var responseLstRecruitJobQuestion = _apiService.GetLstRecruitJobQuestion(recruitJobCode);
            var applyForJobResponse = _apiService.GetByAppliedJob(this.CurrentUser.ForeignerUserCode, recruitJobCode);
            var ResponsejobQuestionAnswer = _apiService.GetLstRecruitJobAnswer(this.CurrentUser.ForeignerUserCode, recruitJobCode);
            var ResponseRecruitEmployee = _apiService.GetRecruitEmployeeByForeignerUser(this.CurrentUser.ForeignerUserCode);


            // Once WhenAll finishes every task has completed, so reading .Result below does not
            // block.
            await Task.WhenAll(responseLstRecruitJobQuestion, applyForJobResponse, ResponsejobQuestionAnswer, ResponseRecruitEmployee);

            //Question For Recruit
            var QuestionForRecruitJobAnswerLst = responseLstRecruitJobQuestion.Result.Response;
            ViewBag.QuestionForRecruitJobAnswer = QuestionForRecruitJobAnswerLst;
            // One less than the question total, e.g. 5 questions give 4.
            ViewBag.CountQuestionForRecruit = recruitJobQuestionsCount - 1;

            var AppliedForJob = applyForJobResponse.Result.Response;

            // No application record yet counts as not submitted.
            ViewBag.IsSubmitted = AppliedForJob != null ? AppliedForJob.IsSubmitted : false;

            var jobQuestionAnswerLst = ResponsejobQuestionAnswer.Result.Response;

            var recruitEmployee = ResponseRecruitEmployee.Result.Response;


            RecruitEmployeeExperianceModel recruitEmployeeExperiance = null;
            // The experience lookup needs the employee code, so it runs only after the employee
            // result is in and is skipped when the user has no employee record.
            if (recruitEmployee != null)
            {
                var exResponse = await _apiService.GetEmployeeExperianceByRecruitJobCode(recruitJobCode, recruitEmployee.RecruitEmployeeCode);
                recruitEmployeeExperiance = exResponse.Response;
            }

            // Missing experience is replaced by an empty model pre-filled with the job code and,
            // when known, the employee code, so the view always receives a non-null object.
            if (recruitEmployeeExperiance == null)
            {
                recruitEmployeeExperiance = new RecruitEmployeeExperianceModel
                {
                    RecruitJobCode = recruitJobCode
                };
                if (recruitEmployee != null)
                    recruitEmployeeExperiance.RecruitEmployeeCode = recruitEmployee.RecruitEmployeeCode;
            }
            ViewBag.EmployeeExperianceForRecruitJob = recruitEmployeeExperiance;

            List<JobQuestionAnswerModel> QuestionAnswerLst = new List<JobQuestionAnswerModel>();

            // With no saved answers, a single blank answer tied to this job and user is supplied,
            // so the model list is never empty.
            if (jobQuestionAnswerLst != null && jobQuestionAnswerLst.Count > 0)
            {
                QuestionAnswerLst = jobQuestionAnswerLst;
            }
            else
            {
                //  Add Default Object
                QuestionAnswerLst.Add(new JobQuestionAnswerModel
                {
                    RecruitJobCode = recruitJobCode,
                    ForeignerUserCode = CurrentUser.ForeignerUserCode
                });
            }
            return View(QuestionAnswerLst);
        }


        [HttpPost]
        [JsonFilter(Param = "questionLst", JsonDataType = typeof(List<JobQuestionAnswerModel>))]
        public async Task<ActionResult> Save(List<JobQuestionAnswerModel> questionLst)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }
            try
            {
                // Answers are forwarded as received; success and API failure both produce a reply
                // here, while an exception is logged and falls through to the general-error JSON
                // below.
                var response = await _apiService.SaveJobQuestionAnswer(questionLst);

                return response.IsSucceded ? Json(new { result = true, msg = ValidationMessageRes.SaveSuccess })
                    : ResponseFailedMessage<CommonRes>(response.Message, response.StatusCode);
            }
            catch (System.Exception ex)
            {
                BLL.Base.LogInterface.WriteLog(ex.ToString(), BLL.Base.LogInterface.LogCategory.Error, "Save Job Question Answer  Error", true);
            }
            return Json(new { result = false, msg = ValidationMessageRes.GeneralError });

        }


        [HttpPost]
        public async Task<ActionResult> SubmitAnswers(int id)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }
            try
            {
                // The id goes straight to the API as the submission key; result handling mirrors
                // Save.
                var response = await _apiService.SubmitAnswers(id);

                return response.IsSucceded ? Json(new { result = true, msg = ValidationMessageRes.SaveSuccess })
                    : ResponseFailedMessage<CommonRes>(response.Message, response.StatusCode);
            }
            catch (System.Exception ex)
            {
                BLL.Base.LogInterface.WriteLog(ex.ToString(), BLL.Base.LogInterface.LogCategory.Error, "Save Job Question Answer Error", false);
            }
            return Json(new { result = false, msg = ValidationMessageRes.GeneralError });

        }

        public async Task<ActionResult> Endorsement(int id)
        {
            var response = await _apiService.GetEndorsement();

            var model = response.Response;
            // A null endorsement becomes an empty model so the partial view always gets an object;
            // the id reaches the view only through ViewBag.
            if (model == null) model = new EndorsementModel();

            ViewBag.RecruitJobCode = id;
            return PartialView(model);
        }
    }
}
