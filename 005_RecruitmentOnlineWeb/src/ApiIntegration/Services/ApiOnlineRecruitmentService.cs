/*
 * Wraps a remote recruitment API in typed async methods. The web layer can read and change job
 * offers, interview stages, question answers, a candidate's profile sections, account actions, job
 * search data and lookup lists without building requests itself. Every method hands its work to
 * the one injected integration manager and always targets the base address in CommonHelper.ApiUrl.
 * Each one chooses the HTTP verb, a route and a payload, which is a single code, a dictionary of
 * named values or a model. Nothing is cached, checked or caught here, so each call is one round
 * trip and its WebApiResponse or exception passes straight to the caller. No method needs another
 * to run first.
 */
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using RecruitmentOnlineWeb.IntegrationsManager;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using Models.Common;
using Models.Recruitment;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RecruitmentOnlineWeb.ApiIntegration.Services
{
    /// <summary>
    /// Each profile section (skills, references, certificates, training, education, undeclared
    /// positions, experience, contacts) follows one pattern on a single route name: a list read
    /// keyed by employeeCode, a read by id, a POST to add, a PUT to edit and a DELETE. The verb and
    /// the kind of argument are what tell these operations apart, so a new section can copy any
    /// existing block.
    /// </summary>
    public class ApiOnlineRecruitmentService : IApiOnlineRecruitmentService
    {
        /// <summary>
        /// The only collaborator and the only state. It performs every request, so the way
        /// parameters are encoded, the way failures surface and what WebApiResponse carries are all
        /// decided inside it, not in this class.
        /// </summary>
        private readonly IIntegrationManager _integrationManager;
        private const string _dateTimeFormat = "MM/dd/yyyy HH:mm:ss";
        /// <summary>
        /// Stores the manager exactly as given, with no null check. A missing manager therefore
        /// fails only at the first call, as a NullReferenceException when the method dereferences
        /// the field.
        /// </summary>
        public ApiOnlineRecruitmentService(IIntegrationManager integrationManager)
        {
            _integrationManager = integrationManager;
        }
        /// <summary>
        /// Passes the user code alone as the extra argument, the same overload used for reads by a
        /// single id. The route is the bare name JobOffersApplied, unlike the other
        /// JobOffersApplied calls that add an action segment.
        /// </summary>
        public async Task<WebApiResponse<List<JobOfferModel>>> GetJobOffersApplied(int foreignerUserCode)
        {

            return await _integrationManager.Get<List<JobOfferModel>>(CommonHelper.ApiUrl, $"JobOffersApplied", foreignerUserCode);
        }
        /// <summary>
        /// Uses a dictionary because the offer is located by three codes together. The key strings
        /// are the names the values travel under, so renaming a key changes what is sent even if
        /// the method signature stays the same.
        /// </summary>
        public async Task<WebApiResponse<JobOfferModel>> GetOfferDetails(int recruitJobCode, int foreignerUserCode, int jobOfferCode)
        {
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "foreignerUserCode", foreignerUserCode },
                { "recruitJobCode", recruitJobCode },
                { "jobOfferCode", jobOfferCode },
            };
            // Reads one JobOfferModel, not a list, even though the same route prefix serves the
            // list read in GetJobOffersApplied.
            return await _integrationManager.Get<JobOfferModel>(CommonHelper.ApiUrl, $"JobOffersApplied/GetOfferDetails", @params);
        }
        /// <summary>
        /// Both values go in a dictionary used as the PUT body rather than in a model. The keys
        /// here are capitalised, unlike most keys in this class, and that spelling is what the
        /// receiver gets. OfferStatus is a byte, so only 0 to 255 can be expressed; for example,
        /// offer 15 with status 2 sends a body holding OfferStatus 2 and JobOfferCode 15.
        /// </summary>
        public async Task<WebApiResponse<int>> JobOfferChangeStatus(int JobOfferCode, byte OfferStatus)
        {
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "OfferStatus", OfferStatus },
                { "JobOfferCode", JobOfferCode },
            };
            return await _integrationManager.Put<Dictionary<string, object>, int>(CommonHelper.ApiUrl, $"JobOffersApplied/JobOfferChangeStatus", @params);
        }
        /// <summary>
        /// Lists the interview stages for one user on one job. It shares the RecruitInterviewStages
        /// route with GetJobApplyingStage and SaveJobApplyingStage, and here the dictionary
        /// argument is what separates it from the single-stage read, which passes a bare int.
        /// </summary>
        public async Task<WebApiResponse<List<JobApplyingStagesModel>>> GetJobApplyingStages(int recruitJobCode, int foreignerUserCode)
        {
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "foreignerUserCode", foreignerUserCode },
                { "recruitJobCode", recruitJobCode },
            };
            return await _integrationManager.Get<List<JobApplyingStagesModel>>(CommonHelper.ApiUrl, $"RecruitInterviewStages", @params);
        }
        /// <summary>
        /// Same route as the stage list, but passes one stage code through the single-value
        /// overload, so one JobApplyingStagesModel comes back instead of a list.
        /// </summary>
        public async Task<WebApiResponse<JobApplyingStagesModel>> GetJobApplyingStage(int JobApplyingStageCode)
        {
            return await _integrationManager.Get<JobApplyingStagesModel>(CommonHelper.ApiUrl, $"RecruitInterviewStages", JobApplyingStageCode);
        }
        /// <summary>
        /// Pairs the stage code with the candidate's free text in a dictionary sent as a PUT body.
        /// CandidateOpinion is passed unchanged, so null or empty text reaches the receiver as it
        /// is.
        /// </summary>
        public async Task<WebApiResponse<int>> SaveJobApplyingStage(int JobApplyingStageCode, string CandidateOpinion)
        {
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "JobApplyingStageCode", JobApplyingStageCode },
                { "CandidateOpinion", CandidateOpinion },

            };
            return await _integrationManager.Put<Dictionary<string, object>, int>(CommonHelper.ApiUrl, $"RecruitInterviewStages", @params);
        }
        /// <summary>
        /// Same two keys as GetJobApplyingStages but on RecruitOffers/GetOnlineJobOffer. The reply
        /// is typed as a list of offers, so callers expecting one offer must pick from it.
        /// </summary>
        public async Task<WebApiResponse<List<JobOfferModel>>> GetOnlineJobOffer(int recruitJobCode, int foreignerUserCode)
        {
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "foreignerUserCode", foreignerUserCode },
                { "recruitJobCode", recruitJobCode },
            };
            return await _integrationManager.Get<List<JobOfferModel>>(CommonHelper.ApiUrl, $"RecruitOffers/GetOnlineJobOffer", @params);
        }
        /// <summary>
        /// A single job code selects the offer parameters, read as a list of
        /// RecruitJobOfferParameterModel.
        /// </summary>
        public async Task<WebApiResponse<List<RecruitJobOfferParameterModel>>> GetJobOfferParameters(int recruitJobCode)
        {
            return await _integrationManager.Get<List<RecruitJobOfferParameterModel>>(CommonHelper.ApiUrl, $"RecruitOffers/GetJobOfferParameters", recruitJobCode);
        }
        /// <summary>
        /// Returns a plain string, the candidate name, wrapped in WebApiResponse. An unknown code
        /// yields whatever the manager produces for that reply, with no default added here.
        /// </summary>
        public async Task<WebApiResponse<string>> GetCandidateName(int foreignerUserCode)
        {
            return await _integrationManager.Get<string>(CommonHelper.ApiUrl, $"RecruitOffers/GetCandidateName", foreignerUserCode);
        }
        /// <summary>
        /// Same shape as GetCandidateName, but keyed by the job code.
        /// </summary>
        public async Task<WebApiResponse<string>> GetJobName(int recruitJobCode)
        {
            return await _integrationManager.Get<string>(CommonHelper.ApiUrl, $"RecruitOffers/GetJobName", recruitJobCode);
        }
        /// <summary>
        /// Reads one offer by id on the bare RecruitOffers route, which the add and edit calls
        /// below also use with POST and PUT.
        /// </summary>
        public async Task<WebApiResponse<JobOfferModel>> GetRecruitOffersById(int id)
        {
            return await _integrationManager.Get<JobOfferModel>(CommonHelper.ApiUrl, $"RecruitOffers", id);
        }
        /// <summary>
        /// Posts the whole model as the body. The int result is whatever the remote side returns,
        /// and no check of it happens here.
        /// </summary>
        public async Task<WebApiResponse<int>> AddRecruitOffers(JobOfferModel model)
        {
            return await _integrationManager.Post<JobOfferModel, int>(CommonHelper.ApiUrl, $"RecruitOffers", model);
        }
        /// <summary>
        /// PUT of the full model to the same route. Any field left unset on the model is sent in
        /// that state.
        /// </summary>
        public async Task<WebApiResponse<int>> EditRecruitOffers(JobOfferModel model)
        {
            return await _integrationManager.Put<JobOfferModel, int>(CommonHelper.ApiUrl, $"RecruitOffers", model);
        }
        /// <summary>
        /// Sends every answer in one POST. An empty list is still sent, so any guard against saving
        /// nothing must sit in the caller.
        /// </summary>
        public async Task<WebApiResponse<int>> SaveJobQuestionAnswer(List<JobQuestionAnswerModel> model)
        {
            return await _integrationManager.Post<List<JobQuestionAnswerModel>, int>(CommonHelper.ApiUrl, $"JobQuestionAnswer", model);
        }
        /// <summary>
        /// Reads a count as an int for one job, through the single-value overload.
        /// </summary>
        public async Task<WebApiResponse<int>> GetRecruitJobQuestionsCount(int recruitJobCode)
        {
            return await _integrationManager.Get<int>(CommonHelper.ApiUrl, $"JobQuestionAnswer/GetRecruitJobQuestionsCount", recruitJobCode);
        }
        /// <summary>
        /// Lists the questions of one job. Together with GetLstRecruitJobAnswer it lets a page show
        /// questions next to a user's earlier answers.
        /// </summary>
        public async Task<WebApiResponse<List<RecruitJobQuestionModel>>> GetLstRecruitJobQuestion(int recruitJobCode)
        {
            return await _integrationManager.Get<List<RecruitJobQuestionModel>>(CommonHelper.ApiUrl, $"JobQuestionAnswer/GetLstRecruitJobQuestion", recruitJobCode);
        }
        /// <summary>
        /// The dictionary holds foreignerUserCode before recruitJobCode, the reverse of the
        /// parameter order. The values are paired by key name, not by position.
        /// </summary>
        public async Task<WebApiResponse<List<JobQuestionAnswerModel>>> GetLstRecruitJobAnswer(int foreignerUserCode, int recruitJobCode)
        {
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "foreignerUserCode", foreignerUserCode },
                { "recruitJobCode", recruitJobCode },
            };
            return await _integrationManager.Get<List<JobQuestionAnswerModel>>(CommonHelper.ApiUrl, $"JobQuestionAnswer/GetLstRecruitJobAnswer", @params);
        }
        /// <summary>
        /// Posts to a route whose body is typed as a list of ints, so even one id must be wrapped.
        /// </summary>
        public async Task<WebApiResponse<int>> SubmitAnswers(int id)
        {
            // Builds a one-element list: id 42 becomes a list holding only 42, and that list is
            // the whole body.
            List<int> param = new List<int>();
            param.Add(id);
            return await _integrationManager.Post<List<int>, int>(CommonHelper.ApiUrl, $"JobQuestionAnswer/SubmitAnswers", param);
        }

        /// <summary>
        /// SkillsController
        /// </summary>
        /// <param name="employeeCode"></param>
        /// <returns></returns>
        public async Task<WebApiResponse<List<RecruitEmployeeSkillModel>>> GetAllRecruitEmployeeSkill(int employeeCode)
        {
            // The single key employeeCode goes through the dictionary overload. That distinguishes
            // this list read from GetRecruitEmployeeSkillById, which uses the same route with a
            // bare int.
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "employeeCode", employeeCode },
            };
            return await _integrationManager.Get<List<RecruitEmployeeSkillModel>>(CommonHelper.ApiUrl, $"RecruitEmployeeSkill", @params);
        }
        /// <summary>
        /// Reads one skill row by its id. Only the argument kind separates this call from the list
        /// read above.
        /// </summary>
        public async Task<WebApiResponse<RecruitEmployeeSkillModel>> GetRecruitEmployeeSkillById(int id)
        {
            return await _integrationManager.Get<RecruitEmployeeSkillModel>(CommonHelper.ApiUrl, $"RecruitEmployeeSkill", id);
        }

        /// <summary>
        /// Adds a skill by posting the model to the shared RecruitEmployeeSkill route and returns
        /// the int reply.
        /// </summary>
        public async Task<WebApiResponse<int>> AddRecruitEmployeeSkill(RecruitEmployeeSkillModel model)
        {
            return await _integrationManager.Post<RecruitEmployeeSkillModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeSkill", model);
        }

        /// <summary>
        /// Edits with PUT on the same route. The model itself has to carry whatever identifies the
        /// row, since no separate id is passed.
        /// </summary>
        public async Task<WebApiResponse<int>> EditRecruitEmployeeSkill(RecruitEmployeeSkillModel model)
        {
            return await _integrationManager.Put<RecruitEmployeeSkillModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeSkill", model);
        }

        /// <summary>
        /// Deletes by a single int id through the single-value Delete overload. This pattern
        /// repeats for every section except undeclared positions.
        /// </summary>
        public async Task<WebApiResponse<int>> DeleteRecruitEmployeeSkill(int id)
        {
            return await _integrationManager.Delete<int>(CommonHelper.ApiUrl, $"RecruitEmployeeSkill", id);
        }
        /// <summary>
        /// ReferenceController
        /// </summary>
        /// <param name="employeeCode"></param>
        /// <returns></returns>
        public async Task<WebApiResponse<List<RecruitEmployeeReferenceModel>>> GetAllRecruitEmployeeReference(int employeeCode)
        {
            // Lists the references for one employee, keyed by employeeCode in a dictionary exactly
            // as in the skills block.
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "employeeCode", employeeCode },
            };
            return await _integrationManager.Get<List<RecruitEmployeeReferenceModel>>(CommonHelper.ApiUrl, $"RecruitEmployeeReference", @params);
        }
        /// <summary>
        /// Reads one reference by id on the shared RecruitEmployeeReference route.
        /// </summary>
        public async Task<WebApiResponse<RecruitEmployeeReferenceModel>> GetRecruitEmployeeReferenceById(int id)
        {
            return await _integrationManager.Get<RecruitEmployeeReferenceModel>(CommonHelper.ApiUrl, $"RecruitEmployeeReference", id);
        }
        /// <summary>
        /// Posts a new reference model and returns the int reply.
        /// </summary>
        public async Task<WebApiResponse<int>> AddRecruitEmployeeReference(RecruitEmployeeReferenceModel model)
        {
            return await _integrationManager.Post<RecruitEmployeeReferenceModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeReference", model);
        }

        /// <summary>
        /// PUT of the full reference model; the row identity travels inside the model.
        /// </summary>
        public async Task<WebApiResponse<int>> EditRecruitEmployeeReference(RecruitEmployeeReferenceModel model)
        {
            return await _integrationManager.Put<RecruitEmployeeReferenceModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeReference", model);
        }

        /// <summary>
        /// Deletes one reference by id.
        /// </summary>
        public async Task<WebApiResponse<int>> DeleteRecruitEmployeeReference(int id)
        {
            return await _integrationManager.Delete<int>(CommonHelper.ApiUrl, $"RecruitEmployeeReference", id);
        }
        /// <summary>
        /// CertificatesController
        /// </summary>
        /// <param name="employeeCode"></param>
        /// <returns></returns>
        public async Task<WebApiResponse<List<RecruitEmployeeCertificateModel>>> GetAllRecruitEmployeeCertificate(int employeeCode)
        {
            // Lists the certificates for one employee. The dictionary with employeeCode again
            // marks this as the list read on the shared route.
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "employeeCode", employeeCode },
            };
            return await _integrationManager.Get<List<RecruitEmployeeCertificateModel>>(CommonHelper.ApiUrl, $"RecruitEmployeeCertificate", @params);
        }
        /// <summary>
        /// Reads one certificate by id.
        /// </summary>
        public async Task<WebApiResponse<RecruitEmployeeCertificateModel>> GetRecruitEmployeeCertificateById(int id)
        {
            return await _integrationManager.Get<RecruitEmployeeCertificateModel>(CommonHelper.ApiUrl, $"RecruitEmployeeCertificate", id);
        }
        /// <summary>
        /// Adds a certificate with POST and returns the int reply.
        /// </summary>
        public async Task<WebApiResponse<int>> AddRecruitEmployeeCertificate(RecruitEmployeeCertificateModel model)
        {
            return await _integrationManager.Post<RecruitEmployeeCertificateModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeCertificate", model);
        }

        /// <summary>
        /// Edits a certificate with PUT of the full model.
        /// </summary>
        public async Task<WebApiResponse<int>> EditRecruitEmployeeCertificate(RecruitEmployeeCertificateModel model)
        {
            return await _integrationManager.Put<RecruitEmployeeCertificateModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeCertificate", model);
        }

        /// <summary>
        /// Deletes one certificate by id.
        /// </summary>
        public async Task<WebApiResponse<int>> DeleteRecruitEmployeeCertificate(int id)
        {
            return await _integrationManager.Delete<int>(CommonHelper.ApiUrl, $"RecruitEmployeeCertificate", id);
        }
        /// <summary>
        /// TrainingCoursesController
        /// </summary>
        /// <param name="employeeCode"></param>
        /// <returns></returns>
        public async Task<WebApiResponse<List<RecruitEmployeeTrainingModel>>> GetAllRecruitEmployeeTraining(int employeeCode)
        {
            // Lists the training entries for one employee through the dictionary overload.
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "employeeCode", employeeCode },
            };
            return await _integrationManager.Get<List<RecruitEmployeeTrainingModel>>(CommonHelper.ApiUrl, $"RecruitEmployeeTraining", @params);
        }
        /// <summary>
        /// Reads one training entry by id.
        /// </summary>
        public async Task<WebApiResponse<RecruitEmployeeTrainingModel>> GetRecruitEmployeeTrainingById(int id)
        {
            return await _integrationManager.Get<RecruitEmployeeTrainingModel>(CommonHelper.ApiUrl, $"RecruitEmployeeTraining", id);
        }

        /// <summary>
        /// Adds a training entry with POST.
        /// </summary>
        public async Task<WebApiResponse<int>> AddRecruitEmployeeTraining(RecruitEmployeeTrainingModel model)
        {
            return await _integrationManager.Post<RecruitEmployeeTrainingModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeTraining", model);
        }

        /// <summary>
        /// Edits a training entry with PUT of the full model.
        /// </summary>
        public async Task<WebApiResponse<int>> EditRecruitEmployeeTraining(RecruitEmployeeTrainingModel model)
        {
            return await _integrationManager.Put<RecruitEmployeeTrainingModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeTraining", model);
        }

        /// <summary>
        /// Deletes one training entry by id.
        /// </summary>
        public async Task<WebApiResponse<int>> DeleteRecruitEmployeeTraining(int id)
        {
            return await _integrationManager.Delete<int>(CommonHelper.ApiUrl, $"RecruitEmployeeTraining", id);
        }

        /// <summary>
        /// AcademicCoursesController
        /// </summary>
        /// <param name="employeeCode"></param>
        /// <returns></returns>
        public async Task<WebApiResponse<List<RecruitEmployeeEducationModel>>> GetAllRecruitEmployeeEducation(int employeeCode)
        {
            // Lists the education entries for one employee. The key is still employeeCode, the
            // same as in every section's list read.
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "employeeCode", employeeCode },
            };
            return await _integrationManager.Get<List<RecruitEmployeeEducationModel>>(CommonHelper.ApiUrl, $"RecruitEmployeeEducation", @params);
        }
        /// <summary>
        /// Reads one education entry by id.
        /// </summary>
        public async Task<WebApiResponse<RecruitEmployeeEducationModel>> GetRecruitEmployeeEducationById(int id)
        {
            return await _integrationManager.Get<RecruitEmployeeEducationModel>(CommonHelper.ApiUrl, $"RecruitEmployeeEducation", id);
        }

        /// <summary>
        /// Adds an education entry with POST.
        /// </summary>
        public async Task<WebApiResponse<int>> AddRecruitEmployeeEducation(RecruitEmployeeEducationModel model)
        {
            return await _integrationManager.Post<RecruitEmployeeEducationModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeEducation", model);
        }

        /// <summary>
        /// Edits an education entry with PUT of the full model.
        /// </summary>
        public async Task<WebApiResponse<int>> EditRecruitEmployeeEducation(RecruitEmployeeEducationModel model)
        {
            return await _integrationManager.Put<RecruitEmployeeEducationModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeEducation", model);
        }

        /// <summary>
        /// Deletes one education entry by id.
        /// </summary>
        public async Task<WebApiResponse<int>> DeleteRecruitEmployeeEducation(int id)
        {
            return await _integrationManager.Delete<int>(CommonHelper.ApiUrl, $"RecruitEmployeeEducation", id);
        }
        /// <summary>
        /// ProfessionalCoursesController
        /// </summary>
        /// <param name="employeeCode"></param>
        /// <returns></returns>
        public async Task<WebApiResponse<List<RecruitEmployeeUndeclaredPositionModel>>> GetAllRecruitEmployeeUndeclaredPosition(int employeeCode)
        {
            // Lists the undeclared positions for one employee, in the same list-read shape as the
            // other sections.
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "employeeCode", employeeCode },
            };
            return await _integrationManager.Get<List<RecruitEmployeeUndeclaredPositionModel>>(CommonHelper.ApiUrl, $"RecruitEmployeeUndeclaredPosition", @params);
        }
        /// <summary>
        /// Reads one undeclared position by int id, even though deletion below is keyed
        /// differently.
        /// </summary>
        public async Task<WebApiResponse<RecruitEmployeeUndeclaredPositionModel>> GetRecruitEmployeeUndeclaredPositionById(int id)
        {
            return await _integrationManager.Get<RecruitEmployeeUndeclaredPositionModel>(CommonHelper.ApiUrl, $"RecruitEmployeeUndeclaredPosition", id);
        }

        /// <summary>
        /// Adds an undeclared position with POST of the model.
        /// </summary>
        public async Task<WebApiResponse<int>> AddRecruitEmployeeUndeclaredPosition(RecruitEmployeeUndeclaredPositionModel model)
        {
            return await _integrationManager.Post<RecruitEmployeeUndeclaredPositionModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeUndeclaredPosition", model);
        }

        /// <summary>
        /// Edits an undeclared position with PUT of the model.
        /// </summary>
        public async Task<WebApiResponse<int>> EditRecruitEmployeeUndeclaredPosition(RecruitEmployeeUndeclaredPositionModel model)
        {
            return await _integrationManager.Put<RecruitEmployeeUndeclaredPositionModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeUndeclaredPosition", model);
        }

        /// <summary>
        /// Unlike every other delete here, a row is named by a pair: a string position code plus
        /// the employee code, sent through the dictionary Delete overload. A null positionCode is
        /// passed along unchanged.
        /// </summary>
        public async Task<WebApiResponse<int>> DeleteRecruitEmployeeUndeclaredPosition(string positionCode, int recruitEmployeeCode)
        {
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "positionCode", positionCode },
                { "recruitEmployeeCode", recruitEmployeeCode },
            };
            return await _integrationManager.Delete<int>(CommonHelper.ApiUrl, $"RecruitEmployeeUndeclaredPosition", @params);
        }
        /// <summary>
        /// Reads on a sub-route of the undeclared-position controller, keyed by the employee code.
        /// It returns JobModel items rather than position rows.
        /// </summary>
        public async Task<WebApiResponse<List<JobModel>>> GetNotOnlineJobsByRecruitEmployee(int recruitEmployeeCode)
        {
            return await _integrationManager.Get<List<JobModel>>(CommonHelper.ApiUrl, $"RecruitEmployeeUndeclaredPosition/GetNotOnlineJobsByRecruitEmployee", recruitEmployeeCode);
        }

        /// <summary>
        /// PracticalExperiencesController
        /// </summary>
        /// <param name="employeeCode"></param>
        /// <returns></returns>
        public async Task<WebApiResponse<List<RecruitEmployeeExperianceModel>>> GetAllRecruitEmployeeExperiance(int employeeCode)
        {
            // Lists the experience entries for one employee. The route keeps the spelling
            // Experiance, which is sent exactly as written.
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "employeeCode", employeeCode },
            };
            return await _integrationManager.Get<List<RecruitEmployeeExperianceModel>>(CommonHelper.ApiUrl, $"RecruitEmployeeExperiance", @params);
        }
        /// <summary>
        /// Reads one experience entry by id.
        /// </summary>
        public async Task<WebApiResponse<RecruitEmployeeExperianceModel>> GetRecruitEmployeeExperianceById(int id)
        {
            return await _integrationManager.Get<RecruitEmployeeExperianceModel>(CommonHelper.ApiUrl, $"RecruitEmployeeExperiance", id);
        }

        /// <summary>
        /// Adds an experience entry with POST.
        /// </summary>
        public async Task<WebApiResponse<int>> AddRecruitEmployeeExperiance(RecruitEmployeeExperianceModel model)
        {
            return await _integrationManager.Post<RecruitEmployeeExperianceModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeExperiance", model);
        }

        /// <summary>
        /// Edits an experience entry with PUT of the full model.
        /// </summary>
        public async Task<WebApiResponse<int>> EditRecruitEmployeeExperiance(RecruitEmployeeExperianceModel model)
        {
            return await _integrationManager.Put<RecruitEmployeeExperianceModel, int>(CommonHelper.ApiUrl, $"RecruitEmployeeExperiance", model);
        }

        /// <summary>
        /// Deletes one experience entry by id.
        /// </summary>
        public async Task<WebApiResponse<int>> DeleteRecruitEmployeeExperiance(int id)
        {
            return await _integrationManager.Delete<int>(CommonHelper.ApiUrl, $"RecruitEmployeeExperiance", id);
        }

        public async Task<WebApiResponse<RecruitEmployeeExperianceModel>> GetEmployeeExperianceByRecruitJobCode(int recruitJobCode, int recruitEmployeeCode)
        {
            // Two keys select a single experience model, not a list: the entry tied to one job for
            // one employee.
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "recruitJobCode", recruitJobCode },
                { "recruitEmployeeCode", recruitEmployeeCode },
            };
            return await _integrationManager.Get<RecruitEmployeeExperianceModel>(CommonHelper.ApiUrl, $"RecruitEmployeeExperiance/GetEmployeeExperianceByRecruitJobCode", @params);
        }


        /// <summary>
        /// ContactsController CrudActions
        /// </summary>
        /// <param name="employeeCode"></param>
        /// <returns></returns>

        public async Task<WebApiResponse<List<RecruitEmployeeContactModel>>> GetAllRecruitEmployeeContact(int employeeCode)
        {
            // Lists the contacts for one employee through the dictionary overload.
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "employeeCode", employeeCode },
            };
            return await _integrationManager.Get<List<RecruitEmployeeContactModel>>(CommonHelper.ApiUrl, $"RecruitEmployeeContact", @params);
        }
        /// <summary>
        /// Reads one contact by id.
        /// </summary>
        public async Task<WebApiResponse<RecruitEmployeeContactModel>> GetRecruitEmployeeContactById(int id)
        {
            return await _integrationManager.Get<RecruitEmployeeContactModel>(CommonHelper.ApiUrl, $"RecruitEmployeeContact", id);
        }

        /// <summary>
        /// Contacts differ from the other sections: add returns an OperationResult instead of an
        /// int, so callers read the outcome from that object.
        /// </summary>
        public async Task<WebApiResponse<OperationResult>> AddRecruitEmployeeContact(RecruitEmployeeContactModel model)
        {
            return await _integrationManager.Post<RecruitEmployeeContactModel, OperationResult>(CommonHelper.ApiUrl, $"RecruitEmployeeContact", model);
        }

        /// <summary>
        /// Edit also returns OperationResult here, matching AddRecruitEmployeeContact.
        /// </summary>
        public async Task<WebApiResponse<OperationResult>> EditRecruitEmployeeContact(RecruitEmployeeContactModel model)
        {
            return await _integrationManager.Put<RecruitEmployeeContactModel, OperationResult>(CommonHelper.ApiUrl, $"RecruitEmployeeContact", model);
        }

        /// <summary>
        /// Delete still returns a plain int, like the other sections.
        /// </summary>
        public async Task<WebApiResponse<int>> DeleteRecruitEmployeeContact(int id)
        {
            return await _integrationManager.Delete<int>(CommonHelper.ApiUrl, $"RecruitEmployeeContact", id);
        }

        /// <summary>
        /// Looks up the employee record through the foreigner user code, the link between a login
        /// account and its profile data.
        /// </summary>
        public async Task<WebApiResponse<RecruitEmployeeModel>> GetRecruitEmployeeByForeignerUser(int foreignerUseCode)
        {
            return await _integrationManager.Get<RecruitEmployeeModel>(CommonHelper.ApiUrl, $"RecruitEmployee/GetRecruitEmployeeByForeignerUser", foreignerUseCode);
        }

        /// <summary>
        /// Saving personal data uses POST with the whole RecruitEmployeeModel, whether or not a
        /// record already exists.
        /// </summary>
        public async Task<WebApiResponse<int>> SavePersonalData(RecruitEmployeeModel model)
        {
            return await _integrationManager.Post<RecruitEmployeeModel, int>(CommonHelper.ApiUrl, $"RecruitEmployee/SavePersonalData", model);
        }

        /// <summary>
        /// Reads the account by its code on the bare ForeignerUser route.
        /// </summary>
        public async Task<WebApiResponse<ForeignerUserModel>> GetForeignerById(int foreignerUseCode)
        {
            return await _integrationManager.Get<ForeignerUserModel>(CommonHelper.ApiUrl, $"ForeignerUser", foreignerUseCode);
        }

        /// <summary>
        /// PUT with a null body, typed object. The user code goes as the extra argument instead, so
        /// nothing from a model is sent.
        /// </summary>
        public async Task<WebApiResponse<int>> UpdateForeignerUser(int foreignerUseCode)
        {
            return await _integrationManager.Put<object, int>(CommonHelper.ApiUrl, $"ForeignerUser", null, foreignerUseCode);
        }

        /// <summary>
        /// Registration posts the user model and gets back a ForeignerLoggedUser, the same type
        /// that ForeignerLogin returns.
        /// </summary>
        public async Task<WebApiResponse<ForeignerLoggedUser>> RegisterUser(ForeignerUserModel model)
        {
            return await _integrationManager.Post<ForeignerUserModel, ForeignerLoggedUser>(CommonHelper.ApiUrl, $"ForeignerHome/RegisterUser", model);
        }

        /// <summary>
        /// Uses PUT, not POST, and returns an OperationResult rather than an int.
        /// </summary>
        public async Task<WebApiResponse<OperationResult>> ForgetPassword(ForgotPasswordModel model)
        {
            return await _integrationManager.Put<ForgotPasswordModel, OperationResult>(CommonHelper.ApiUrl, $"ForeignerHome/ForgetPassword", model);
        }

        /// <summary>
        /// PUT of the whole ChangePasswordModel, returning an int reply.
        /// </summary>
        public async Task<WebApiResponse<int>> ChangePassword(ChangePasswordModel model)
        {
            return await _integrationManager.Put<ChangePasswordModel, int>(CommonHelper.ApiUrl, $"ForeignerHome/ChangePassword", model);
        }

        public async Task<WebApiResponse<ForeignerLoggedUser>> ForeignerLogin(string email, string password)
        {
            // Email and password are placed in a dictionary that is posted as the body, not passed
            // through a GET parameter overload as the other lookups are.
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "email", email },
                { "password", password },
            };
            return await _integrationManager.Post<Dictionary<string, object>, ForeignerLoggedUser>(CommonHelper.ApiUrl, $"ForeignerLogin", @params);
        }

        /// <summary>
        /// A single email key selects the user. The reply is a bool telling whether approval has
        /// been recorded.
        /// </summary>
        public async Task<WebApiResponse<bool>> IsApproveTermsAndConditions(string email)
        {
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "email", email },
            };
            return await _integrationManager.Get<bool>(CommonHelper.ApiUrl, $"TermsAndCondition/IsApproveTermsAndConditions", @params);
        }

        /// <summary>
        /// Uses the Get overload with no extra argument, since one terms record is read for
        /// everyone.
        /// </summary>
        public async Task<WebApiResponse<TermAndConditionModel>> GetTermAndCondition()
        {
            return await _integrationManager.Get<TermAndConditionModel>(CommonHelper.ApiUrl, $"TermsAndCondition/GetTermAndCondition");
        }

        /// <summary>
        /// Uses the Post overload that names only a result type; the dictionary is its third
        /// argument, unlike the posts above that name a body type.
        /// </summary>
        public async Task<WebApiResponse<int>> UpdateIsApproveTermsAndConditions(int foreignerUserCode)
        {
            // It records approval, so it is a POST, with the user code in the query.
            return await _integrationManager.Post<int>(CommonHelper.ApiUrl, $"TermsAndCondition/UpdateIsApproveTermsAndConditions", new Dictionary<string, object> { { "foreignerUserCode", foreignerUserCode } });
        }

        /// <summary>
        /// Takes no filter at all and reads the full list of online jobs.
        /// </summary>
        public async Task<WebApiResponse<List<RecruitJobModel>>> FlutterSearchOnlineJobs()
        {
            return await _integrationManager.Get<List<RecruitJobModel>>(CommonHelper.ApiUrl, $"JobSearch/FlutterSearchOnlineJobs");
        }

        /// <summary>
        /// Posts a list of nullable job codes as the body. Null entries are sent as they are.
        /// </summary>
        public async Task<WebApiResponse<List<RecruitJobModel>>> OnlineJobsNotClose(List<int?> recruitJobCode)
        {
            return await _integrationManager.Post<List<int?>, List<RecruitJobModel>>(CommonHelper.ApiUrl, $"JobSearch/OnlineJobsNotClose", recruitJobCode);
        }

        /// <summary>
        /// Code lists go out as POST bodies, so the number of codes is not limited by a route or
        /// parameter. Categories take List&lt;int&gt;, while roles and types below take
        /// List&lt;int?&gt;.
        /// </summary>
        public async Task<WebApiResponse<List<JobCategoryModel>>> GetAllCategoriesByCodes(List<int> jobCategoryCodes)
        {
            return await _integrationManager.Post<List<int>, List<JobCategoryModel>>(CommonHelper.ApiUrl, $"JobSearch/GetAllCategoriesByCodes", jobCategoryCodes);
        }

        /// <summary>
        /// Like GetAllCategoriesByCodes, but the codes are nullable ints.
        /// </summary>
        public async Task<WebApiResponse<List<JobRoleModel>>> GetAllRolesByCodes(List<int?> jobRoleCodes)
        {
            return await _integrationManager.Post<List<int?>, List<JobRoleModel>>(CommonHelper.ApiUrl, $"JobSearch/GetAllRolesByCodes", jobRoleCodes);
        }

        /// <summary>
        /// Same shape as GetAllRolesByCodes, for job types.
        /// </summary>
        public async Task<WebApiResponse<List<JobTypeModel>>> GetAllTypesByCodes(List<int?> jobTypeCodes)
        {
            return await _integrationManager.Post<List<int?>, List<JobTypeModel>>(CommonHelper.ApiUrl, $"JobSearch/GetAllTypesByCodes", jobTypeCodes);
        }

        /// <summary>
        /// Non-nullable codes, as with categories.
        /// </summary>
        public async Task<WebApiResponse<List<WorkSiteModel>>> GetAllWorkSitesByCodes(List<int> workSiteCodes)
        {
            return await _integrationManager.Post<List<int>, List<WorkSiteModel>>(CommonHelper.ApiUrl, $"JobSearch/GetAllWorkSitesByCodes", workSiteCodes);
        }

        /// <summary>
        /// Posts education codes and reads back a list of statuses.
        /// </summary>
        public async Task<WebApiResponse<List<EducationStatusModel>>> GetEducationStatus(List<int> educationCodes)
        {
            return await _integrationManager.Post<List<int>, List<EducationStatusModel>>(CommonHelper.ApiUrl, $"JobSearch/GetEducationStatus", educationCodes);
        }

        /// <summary>
        /// Posts the whole search model, so every filter the caller set travels in one body.
        /// </summary>
        public async Task<WebApiResponse<List<RecruitJobModel>>> GetOnlineJobs(RecruitOnlineJobSearch jobSearch)
        {
            return await _integrationManager.Post<RecruitOnlineJobSearch, List<RecruitJobModel>>(CommonHelper.ApiUrl, $"JobSearch/GetOnlineJobs", jobSearch);
        }

        /// <summary>
        /// Reads one job's details by its code through the single-value overload.
        /// </summary>
        public async Task<WebApiResponse<RecruitJobModel>> GetJobDetails(int id)
        {
            return await _integrationManager.Get<RecruitJobModel>(CommonHelper.ApiUrl,
                $"JobSearch/GetJobDetails", id);
        }

        public async Task<WebApiResponse<List<NewHireRequestConditionRecruitmentModel>>> GetNewHirePositionCondition(string positionCode)
        {
            // The position code is a string, sent under the key positionCode. A list of conditions
            // is returned.
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "positionCode", positionCode },
            };
            return await _integrationManager.Get<List<NewHireRequestConditionRecruitmentModel>>(CommonHelper.ApiUrl, $"JobSearch/GetNewHirePositionCondition", @params);
        }
        /// <summary>
        /// Reads the column settings for one job as a list.
        /// </summary>
        public async Task<WebApiResponse<List<RecruitJobOnlineColumnModel>>> GetRecruitJobOnlineColumns(int recruitJobCode)
        {
            return await _integrationManager.Get<List<RecruitJobOnlineColumnModel>>(CommonHelper.ApiUrl, $"JobSearch/GetRecruitJobOnlineColumns", recruitJobCode);
        }

        /// <summary>
        /// Posts the application and returns a result model rather than an int.
        /// </summary>
        public async Task<WebApiResponse<ApplyForJobSaveResultModel>> ApplyForJob(ApplyForJobSaveModel model)
        {
            return await _integrationManager.Post<ApplyForJobSaveModel, ApplyForJobSaveResultModel>(CommonHelper.ApiUrl, $"JobSearch/ApplyForJob", model);
        }

        public async Task<WebApiResponse<ApplyForJobModel>> GetByAppliedJob(int foreignerUserCode, int recruitJobCode)
        {

            // Looks up one application by the pair of user code and job code.
            Dictionary<string, object> @params = new Dictionary<string, object>()
            {
                { "foreignerUserCode", foreignerUserCode },
                { "recruitJobCode", recruitJobCode },

            };
            return await _integrationManager.Get<ApplyForJobModel>(CommonHelper.ApiUrl, $"AppliedJobs/GetByAppliedJob", @params);
        }

        public async Task<WebApiResponse<List<AppliedJobsModel>>> GetAppliedJobsByForeignerUser(int foreignerUserCode)
        {
            // Lists every job the user has applied to, keyed by the user code alone.
            return await _integrationManager.Get<List<AppliedJobsModel>>(CommonHelper.ApiUrl, $"AppliedJobs/GetAppliedJobsByForeignerUser", foreignerUserCode);
        }

        public async Task<WebApiResponse<List<JobDocumentsTypesModel>>> GetJobDocuments(int recruitJobCode, int foreignerUserCode)
        {
            // Lists document types for one user on one job, using the same two keys as
            // GetByAppliedJob.
            Dictionary<string, object> @params = new Dictionary<string, object>
            {
                { "foreignerUserCode", foreignerUserCode },
                { "recruitJobCode", recruitJobCode },
            };
            return await _integrationManager.Get<List<JobDocumentsTypesModel>>(CommonHelper.ApiUrl, $"AppliedJobs/GetJobDocuments", @params);
        }

        /// <summary>
        /// Saves all documents in one POST of the list.
        /// </summary>
        public async Task<WebApiResponse<int>> SaveForeignerUserJobDocuments(List<ForeignerUserJobDocumentsModel> model)
        {
            return await _integrationManager.Post<List<ForeignerUserJobDocumentsModel>, int>(CommonHelper.ApiUrl, $"AppliedJobs/SaveForeignerUserJobDocuments", model);
        }

        /// <summary>
        /// Common
        /// </summary>
        /// <returns></returns>
        public async Task<WebApiResponse<List<CityModel>>> GetCitiesByCountry(int? countryId)
        {
            // countryId is nullable and passed to the manager unchanged; a null is not replaced or
            // rejected here.
            return await _integrationManager.Get<List<CityModel>>(CommonHelper.ApiUrl, $"Common/GetCitiesByCountry", countryId);
        }

        public async Task<WebApiResponse<List<MaritalStatusModel>>> GetMaritalStatus()
        {
            // Unlike its neighbours, the route here is a plain string rather than an interpolated
            // one; the text sent is the same either way.
            return await _integrationManager.Get<List<MaritalStatusModel>>(CommonHelper.ApiUrl, "Common/GetMaritalStatus");
        }

        public async Task<WebApiResponse<List<MilitaryModel>>> GetMilitary()
        {
            // A lookup list with no arguments, like every Common call below.
            return await _integrationManager.Get<List<MilitaryModel>>(CommonHelper.ApiUrl, $"Common/GetMilitary");
        }

        public async Task<WebApiResponse<List<NationalityModel>>> GetNationality()
        {
            // Reads the nationality list.
            return await _integrationManager.Get<List<NationalityModel>>(CommonHelper.ApiUrl, $"Common/GetNationality");
        }

        public async Task<WebApiResponse<List<VisaStatusModel>>> GetAllVisaStatus()
        {
            // Reads all visa statuses.
            return await _integrationManager.Get<List<VisaStatusModel>>(CommonHelper.ApiUrl, $"Common/GetAllVisaStatus");
        }

        public async Task<WebApiResponse<List<CountryModel>>> GetCountries()
        {
            // Reads the country list.
            return await _integrationManager.Get<List<CountryModel>>(CommonHelper.ApiUrl, $"Common/GetCountries");
        }

        public async Task<WebApiResponse<List<CountryModel>>> GetCities()
        {
            // The reply is read as a list of CountryModel.
            return await _integrationManager.Get<List<CountryModel>>(CommonHelper.ApiUrl, $"Common/GetCities");
        }

        public async Task<WebApiResponse<List<ContactTypeModel>>> GetContactTypes()
        {
            // Reads the contact types, which the contact section can use.
            return await _integrationManager.Get<List<ContactTypeModel>>(CommonHelper.ApiUrl, $"Common/GetContactTypes");
        }

        public async Task<WebApiResponse<List<JobModel>>> GetPositions()
        {
            // Returns JobModel items, the same type as GetNotOnlineJobsByRecruitEmployee.
            return await _integrationManager.Get<List<JobModel>>(CommonHelper.ApiUrl, $"Common/GetPositions");
        }

        public async Task<WebApiResponse<List<CompanyDomainModel>>> GetCompanyDomains()
        {
            // Reads the company domains.
            return await _integrationManager.Get<List<CompanyDomainModel>>(CommonHelper.ApiUrl, $"Common/GetCompanyDomains");
        }
        public async Task<WebApiResponse<List<CompanySizeModel>>> GetCompanySizes()
        {
            // Reads the company sizes.
            return await _integrationManager.Get<List<CompanySizeModel>>(CommonHelper.ApiUrl, $"Common/GetCompanySizes");
        }

        public async Task<WebApiResponse<List<GradeModel>>> GetGrades()
        {
            // Reads the grade list.
            return await _integrationManager.Get<List<GradeModel>>(CommonHelper.ApiUrl, $"Common/GetGrades");
        }

        public async Task<WebApiResponse<List<SkillLevelModel>>> GetSkillLevels()
        {
            // Reads the skill levels, which the skills section can use.
            return await _integrationManager.Get<List<SkillLevelModel>>(CommonHelper.ApiUrl, $"Common/GetSkillLevels");
        } 
        
        public async Task<WebApiResponse<EndorsementModel>> GetEndorsement()
        {
            // Returns a single EndorsementModel rather than a list.
            return await _integrationManager.Get<EndorsementModel>(CommonHelper.ApiUrl, $"Common/GetEndorsement");
        }
        public async Task<WebApiResponse<List<CurrencyModel>>> GetCurriences()
        {
            // Reads the currency list; the route text is sent exactly as written.
            return await _integrationManager.Get<List<CurrencyModel>>(CommonHelper.ApiUrl, $"Common/GetCurriences");
        }
    }
}
