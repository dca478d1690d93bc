/*
 * Handles a foreign user's answers to a recruitment job's questions: saving answers, counting and
 * listing the job's questions, listing the user's answers, and submitting. Writes set audit
 * LogData on IJobQuestionAnswerAppService before calling it, and submission also sets SendMailData
 * from header flags. The answer listing checks the user code against CurrentForeignerUserCode.
 * Every action turns service exceptions into responses with DALTATOException.GetException.
 */
using BLL.OnlineRecruitment.IAppService;
using Microsoft.AspNetCore.Mvc;
using Models.OnlineRecruitment;
using SharedKernel.Global.Exceptions;
using DALTATO.Integration;
using DALTATO.ApiCoreBase;

namespace API.OnlineRecruitment.Controllers
{
    
    [Authorize]
    public class JobQuestionAnswerController : DALTATOControllerBaseController
    {
        private readonly IJobQuestionAnswerAppService _appService;
        public JobQuestionAnswerController(IJobQuestionAnswerAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManagerForCore) : base(configuration, integrationManagerForCore)
        {
            _appService = appService;
        }
        [HttpPost()]
        public async Task<IActionResult> Post(List<JobQuestionAnswerDto> dto)
        {
            try
            {
                // Set before SaveList so the save carries this request's IP address, actor, menu
                // code and auditing flag.
                _appService.LogData = DAL.OnlineRecruitment.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                var saved = _appService.SaveList(dto);
                return GetOk(saved);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        [HttpGet("GetRecruitJobQuestionsCount/{recruitJobCode}")]
        public async Task<IActionResult> GetRecruitJobQuestionsCount(int recruitJobCode)
        {
            try
            {
                // The question count and the question list depend only on the route's job code,
                // not on the current user.
                var count = _appService.GetRecruitJobQuestionsCount(recruitJobCode);
                return GetOk(count);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        [HttpGet("GetLstRecruitJobQuestion/{recruitJobCode}")]
        public async Task<IActionResult> GetLstRecruitJobQuestion(int recruitJobCode)
        {
            try
            {

                var lst = _appService.GetLstRecruitJobQuestion(recruitJobCode);

                return GetOk(lst);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        [HttpGet("GetLstRecruitJobAnswer")]
        public async Task<IActionResult> GetLstRecruitJobAnswer([FromQuery] int foreignerUserCode, [FromQuery] int recruitJobCode)
        {
            if (foreignerUserCode != CurrentForeignerUserCode)
                return Forbid();

            try
            {

                var lst = _appService.GetLstRecruitJobAnswer(foreignerUserCode,recruitJobCode);

                return GetOk(lst);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
       
        [HttpPost("SubmitAnswers")]
        public async Task<IActionResult> SubmitAnswers([FromBody] List<int> id)
        {
            try
            {

                _appService.LogData = DAL.OnlineRecruitment.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // SendMailData is built from the base controller's IsSendMail and
                // IsGeneralPassword values and set alongside LogData, so both are in place when
                // SubmitAnswers runs.
                _appService.SendMailData = DAL.OnlineRecruitment.HeaderData.SendMailData(IsSendMail, IsGeneralPassword);
                // Only the first element of the body list is submitted. For a body of [42, 57], 42
                // is passed and 57 is ignored. An empty list throws ArgumentOutOfRangeException,
                // which GetException turns into the response.
                var saved = _appService.SubmitAnswers(id[0]);

                return GetOk(saved);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
    }
}
