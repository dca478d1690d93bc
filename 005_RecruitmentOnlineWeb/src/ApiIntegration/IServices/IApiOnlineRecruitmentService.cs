using Models.Common;
using System.Collections.Generic;
using System.Web;
using Models.Recruitment;
using RecruitmentOnlineWeb.IntegrationsManager;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using System.Threading.Tasks;

namespace RecruitmentOnlineWeb.ApiIntegration.IServices
{
    /// <summary>
    /// Contract for the portal's back-end calls. Every member returns a WebApiResponse wrapper, so
    /// callers read the payload and the call's outcome from that wrapper rather than from a bare
    /// value.
    /// </summary>
    public interface IApiOnlineRecruitmentService
    {
        //MyJobApplationsController
        Task<WebApiResponse<List<JobOfferModel>>> GetJobOffersApplied(int foreignerUserCode);
        Task<WebApiResponse<JobOfferModel>> GetOfferDetails(int recruitJobCode, int foreignerUserCode, int jobOfferCode);
        /// <summary>
        /// OfferStatus is a byte, so only values 0 to 255 can be passed; the shown code gives no
        /// meaning to any of those values.
        /// </summary>
        Task<WebApiResponse<int>> JobOfferChangeStatus(int JobOfferCode, byte OfferStatus);
        Task<WebApiResponse<List<JobApplyingStagesModel>>> GetJobApplyingStages(int recruitJobCode, int foreignerUserCode);
        /// <summary>
        /// Saves only the candidate's opinion text for one stage, identified by its own code and
        /// not by job or user.
        /// </summary>
        Task<WebApiResponse<int>> SaveJobApplyingStage(int JobApplyingStageCode, string CandidateOpinion);

        Task<WebApiResponse<JobApplyingStagesModel>> GetJobApplyingStage(int JobApplyingStageCode);

        Task<WebApiResponse<List<JobOfferModel>>> GetOnlineJobOffer(int recruitJobCode, int foreignerUserCode);
        //JobOffersController
        Task<WebApiResponse<List<RecruitJobOfferParameterModel>>> GetJobOfferParameters(int recruitJobCode);
        /// <summary>
        /// Looks up a display name by user code, so it needs no full ForeignerUserModel.
        /// </summary>
        Task<WebApiResponse<string>> GetCandidateName(int foreignerUserCode);
        Task<WebApiResponse<string>> GetJobName(int recruitJobCode);
        Task<WebApiResponse<JobOfferModel>> GetRecruitOffersById(int id);
        Task<WebApiResponse<int>> EditRecruitOffers(JobOfferModel model);
        Task<WebApiResponse<int>> AddRecruitOffers(JobOfferModel model);
        /// <summary>
        /// Takes the whole list of answers in one call and returns a single int for the batch, not
        /// one result per answer.
        /// </summary>
        Task<WebApiResponse<int>> SaveJobQuestionAnswer(List<JobQuestionAnswerModel> model);
        /// <summary>
        /// Returns just a count, so a caller can check whether a job has screening questions
        /// without loading them.
        /// </summary>
        Task<WebApiResponse<int>> GetRecruitJobQuestionsCount(int recruitJobCode);
        Task<WebApiResponse<List<RecruitJobQuestionModel>>> GetLstRecruitJobQuestion(int recruitJobCode);
        Task<WebApiResponse<List<JobQuestionAnswerModel>>> GetLstRecruitJobAnswer(int foreignerUserCode, int recruitJobCode);
        Task<WebApiResponse<int>> SubmitAnswers(int id);

        // RecruitEmployeeUndeclaredPosition
        Task<WebApiResponse<List<RecruitEmployeeUndeclaredPositionModel>>> GetAllRecruitEmployeeUndeclaredPosition(int employeeCode);
        Task<WebApiResponse<RecruitEmployeeUndeclaredPositionModel>> GetRecruitEmployeeUndeclaredPositionById(int id);
        Task<WebApiResponse<int>> AddRecruitEmployeeUndeclaredPosition(RecruitEmployeeUndeclaredPositionModel model);
        Task<WebApiResponse<int>> EditRecruitEmployeeUndeclaredPosition(RecruitEmployeeUndeclaredPositionModel model);
        /// <summary>
        /// Unlike the other delete methods, this one is keyed by a string position code plus the
        /// recruit employee code, not by a single int id.
        /// </summary>
        Task<WebApiResponse<int>> DeleteRecruitEmployeeUndeclaredPosition(string positionCode, int recruitEmployeeCode);

        //RegistrationController
        Task<WebApiResponse<List<JobModel>>> GetNotOnlineJobsByRecruitEmployee(int recruitEmployeeCode);

        // RecruitEmployeeReference
        Task<WebApiResponse<List<RecruitEmployeeReferenceModel>>> GetAllRecruitEmployeeReference(int employeeCode);
        Task<WebApiResponse<RecruitEmployeeReferenceModel>> GetRecruitEmployeeReferenceById(int id);
        Task<WebApiResponse<int>> AddRecruitEmployeeReference(RecruitEmployeeReferenceModel model);
        Task<WebApiResponse<int>> EditRecruitEmployeeReference(RecruitEmployeeReferenceModel model);
        Task<WebApiResponse<int>> DeleteRecruitEmployeeReference(int id);

        // RecruitEmployeeCertificate
        Task<WebApiResponse<List<RecruitEmployeeCertificateModel>>> GetAllRecruitEmployeeCertificate(int employeeCode);
        Task<WebApiResponse<RecruitEmployeeCertificateModel>> GetRecruitEmployeeCertificateById(int id);
        Task<WebApiResponse<int>> AddRecruitEmployeeCertificate(RecruitEmployeeCertificateModel model);
        Task<WebApiResponse<int>> EditRecruitEmployeeCertificate(RecruitEmployeeCertificateModel model);
        Task<WebApiResponse<int>> DeleteRecruitEmployeeCertificate(int id);


        // RecruitEmployeeEducation
        Task<WebApiResponse<List<RecruitEmployeeEducationModel>>> GetAllRecruitEmployeeEducation(int employeeCode);
        Task<WebApiResponse<RecruitEmployeeEducationModel>> GetRecruitEmployeeEducationById(int id);
        Task<WebApiResponse<int>> AddRecruitEmployeeEducation(RecruitEmployeeEducationModel model);
        Task<WebApiResponse<int>> EditRecruitEmployeeEducation(RecruitEmployeeEducationModel model);
        Task<WebApiResponse<int>> DeleteRecruitEmployeeEducation(int id);

        // RecruitEmployeeSkill
        Task<WebApiResponse<List<RecruitEmployeeSkillModel>>> GetAllRecruitEmployeeSkill(int employeeCode);
        Task<WebApiResponse<RecruitEmployeeSkillModel>> GetRecruitEmployeeSkillById(int id);
        Task<WebApiResponse<int>> AddRecruitEmployeeSkill(RecruitEmployeeSkillModel model);
        Task<WebApiResponse<int>> EditRecruitEmployeeSkill(RecruitEmployeeSkillModel model);
        Task<WebApiResponse<int>> DeleteRecruitEmployeeSkill(int id);

        // RecruitEmployeeTrainingController
        Task<WebApiResponse<List<RecruitEmployeeTrainingModel>>> GetAllRecruitEmployeeTraining(int employeeCode);
        Task<WebApiResponse<RecruitEmployeeTrainingModel>> GetRecruitEmployeeTrainingById(int id);
        Task<WebApiResponse<int>> AddRecruitEmployeeTraining(RecruitEmployeeTrainingModel model);
        Task<WebApiResponse<int>> EditRecruitEmployeeTraining(RecruitEmployeeTrainingModel model);
        Task<WebApiResponse<int>> DeleteRecruitEmployeeTraining(int id);


        // RecruitEmployeeExperianceController
        Task<WebApiResponse<List<RecruitEmployeeExperianceModel>>> GetAllRecruitEmployeeExperiance(int id);
        Task<WebApiResponse<RecruitEmployeeExperianceModel>> GetRecruitEmployeeExperianceById(int id);
        Task<WebApiResponse<int>> AddRecruitEmployeeExperiance(RecruitEmployeeExperianceModel model);
        Task<WebApiResponse<int>> EditRecruitEmployeeExperiance(RecruitEmployeeExperianceModel model);
        Task<WebApiResponse<int>> DeleteRecruitEmployeeExperiance(int id);
        /// <summary>
        /// Keyed by both job and employee, so it returns at most one experience record for that
        /// pair.
        /// </summary>
        Task<WebApiResponse<RecruitEmployeeExperianceModel>> GetEmployeeExperianceByRecruitJobCode(int recruitJobCode, int recruitEmployeeCode);

        // RecruitEmployeeContactController
        Task<WebApiResponse<List<RecruitEmployeeContactModel>>> GetAllRecruitEmployeeContact(int employeeCode);
        Task<WebApiResponse<RecruitEmployeeContactModel>> GetRecruitEmployeeContactById(int id);
        /// <summary>
        /// Contact add and edit return an OperationResult instead of an int, so callers must read a
        /// different result shape here than for the other profile sections.
        /// </summary>
        Task<WebApiResponse<OperationResult>> AddRecruitEmployeeContact(RecruitEmployeeContactModel model);
        Task<WebApiResponse<OperationResult>> EditRecruitEmployeeContact(RecruitEmployeeContactModel model);
        Task<WebApiResponse<int>> DeleteRecruitEmployeeContact(int id);

        //RecruitEmployeeController
        Task<WebApiResponse<RecruitEmployeeModel>> GetRecruitEmployeeByForeignerUser(int foreignerUseCode);
        Task<WebApiResponse<int>> SavePersonalData(RecruitEmployeeModel model);

        //ForeignerUserController
        Task<WebApiResponse<ForeignerUserModel>> GetForeignerById(int foreignerUseCode);
        Task<WebApiResponse<int>> UpdateForeignerUser(int foreignerUseCode);
        /// <summary>
        /// Registration returns a ForeignerLoggedUser, the same type login returns, so a caller can
        /// treat the new user as logged in.
        /// </summary>
        Task<WebApiResponse<ForeignerLoggedUser>> RegisterUser(ForeignerUserModel model);
        Task<WebApiResponse<OperationResult>> ForgetPassword(ForgotPasswordModel model);
        Task<WebApiResponse<int>> ChangePassword(ChangePasswordModel model);
        /// <summary>
        /// The email and password are passed as plain string arguments.
        /// </summary>
        Task<WebApiResponse<ForeignerLoggedUser>> ForeignerLogin(string email, string password);
        /// <summary>
        /// Keyed by email rather than user code, so it can be called before a user code is known.
        /// </summary>
        Task<WebApiResponse<bool>> IsApproveTermsAndConditions(string email);
        Task<WebApiResponse<TermAndConditionModel>> GetTermAndCondition();
        /// <summary>
        /// Takes only the user code and no flag, so it can only record approval, never withdraw it.
        /// </summary>
        Task<WebApiResponse<int>> UpdateIsApproveTermsAndConditions(int foreignerUserCode);

        //RecruitJobApplyingController
        Task<WebApiResponse<List<RecruitJobModel>>> FlutterSearchOnlineJobs();
        /// <summary>
        /// The list is of nullable ints, so the codes passed may include null entries.
        /// </summary>
        Task<WebApiResponse<List<RecruitJobModel>>> OnlineJobsNotClose(List<int?> recruitJobCode);
        /// <summary>
        /// Category, work-site and education lookups take non-nullable code lists, while the role
        /// and type lookups take nullable ones; a caller must match the element type each one
        /// expects.
        /// </summary>
        Task<WebApiResponse<List<JobCategoryModel>>> GetAllCategoriesByCodes(List<int> jobCategoryCodes);
        Task<WebApiResponse<List<JobRoleModel>>> GetAllRolesByCodes(List<int?> jobRoleCodes);
        Task<WebApiResponse<List<JobTypeModel>>> GetAllTypesByCodes(List<int?> jobTypeCodes);
        Task<WebApiResponse<List<WorkSiteModel>>> GetAllWorkSitesByCodes(List<int> workSiteCodes);
        Task<WebApiResponse<List<EducationStatusModel>>> GetEducationStatus(List<int> educationCodes);

        Task<WebApiResponse<List<RecruitJobModel>>> GetOnlineJobs(RecruitOnlineJobSearch jobSearch);
        Task<WebApiResponse<RecruitJobModel>> GetJobDetails(int id);
        /// <summary>
        /// Keyed by a string position code, like the undeclared-position delete.
        /// </summary>
        Task<WebApiResponse<List<NewHireRequestConditionRecruitmentModel>>> GetNewHirePositionCondition(string positionCode);
        Task<WebApiResponse<List<RecruitJobOnlineColumnModel>>> GetRecruitJobOnlineColumns(int recruitJobCode);
        /// <summary>
        /// Returns ApplyForJobSaveResultModel, not an int, so callers read the save outcome from
        /// that model.
        /// </summary>
        Task<WebApiResponse<ApplyForJobSaveResultModel>> ApplyForJob(ApplyForJobSaveModel model);
        Task<WebApiResponse<ApplyForJobModel>> GetByAppliedJob(int foreignerUserCode, int recruitJobCode);
        Task<WebApiResponse<List<AppliedJobsModel>>> GetAppliedJobsByForeignerUser(int foreignerUserCode);
        Task<WebApiResponse<List<JobDocumentsTypesModel>>> GetJobDocuments(int recruitJobCode, int foreignerUserCode);
        /// <summary>
        /// Saves a batch of documents in one call, with one int for the whole list.
        /// </summary>
        Task<WebApiResponse<int>> SaveForeignerUserJobDocuments(List<ForeignerUserJobDocumentsModel> model);

        /// <summary>
        /// countryId is nullable, so a caller may pass no country at all.
        /// </summary>
        Task<WebApiResponse<List<CityModel>>> GetCitiesByCountry(int? countryId);
        Task<WebApiResponse<List<MaritalStatusModel>>> GetMaritalStatus();
        Task<WebApiResponse<List<MilitaryModel>>> GetMilitary();
        Task<WebApiResponse<List<NationalityModel>>> GetNationality();
        Task<WebApiResponse<List<VisaStatusModel>>> GetAllVisaStatus();
        Task<WebApiResponse<List<CountryModel>>> GetCountries();
        /// <summary>
        /// Declared to return CountryModel items, not CityModel; callers get the country model
        /// shape from this call.
        /// </summary>
        Task<WebApiResponse<List<CountryModel>>> GetCities();
        Task<WebApiResponse<List<ContactTypeModel>>> GetContactTypes();
        Task<WebApiResponse<List<JobModel>>> GetPositions();
        Task<WebApiResponse<List<CompanyDomainModel>>> GetCompanyDomains();
        Task<WebApiResponse<List<CompanySizeModel>>> GetCompanySizes();
        Task<WebApiResponse<List<GradeModel>>> GetGrades();
        Task<WebApiResponse<List<SkillLevelModel>>> GetSkillLevels();
        /// <summary>
        /// Returns a single EndorsementModel, not a list like the other lookups.
        /// </summary>
        Task<WebApiResponse<EndorsementModel>> GetEndorsement();

        Task<WebApiResponse<List<CurrencyModel>>> GetCurriences();
    }
}
