/*
 * Exposes two authorized HTTP endpoints that pass recruit employee requests to an injected app
 * service and wrap its result with GetOk. Both catch any exception and return whatever
 * DALTATOException.GetException produces for it; only the read endpoint checks the caller against
 * CurrentForeignerUserCode.
 */
using BLL.OnlineRecruitment.IAppService;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.OnlineRecruitment;
using SharedKernel.Global.Exceptions;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using System;
using System.Web;


namespace API.OnlineRecruitment.Controllers
{
    [Authorize]
    public class RecruitEmployeeController : DALTATOControllerBaseController
    {
        private readonly IRecruitEmployeeAppService _appService;
        public RecruitEmployeeController(IRecruitEmployeeAppService appService, IConfiguration configuration
            , IIntegrationManagerForCore integrationManagerForCore) : base(configuration, integrationManagerForCore)
        {
           _appService = appService;
        }

        [HttpGet("GetRecruitEmployeeByForeignerUser/{foreignerUseCode}")]
        public async Task<IActionResult> GetRecruitEmployeeByForeignerUser(int foreignerUseCode) 
        {
            // Callers may only read their own record: a route code of 5 from a user whose
            // CurrentForeignerUserCode is 7 gets a 403 before the service is called.
            if (foreignerUseCode != CurrentForeignerUserCode)
                return Forbid();

            try
            {
                // The service is called synchronously; await is used only for the exception
                // mapping in the catch.
                var data = _appService.GetRecruitEmployeeByForeignerUser(foreignerUseCode);
                return GetOk(data);
            }
            catch (Exception e)
            {
                
                return await DALTATOException.GetException(e);
            }
        }

        [HttpPost("SavePersonalData")]
        public async Task<IActionResult> SavePersonalData([FromBody] RecruitEmployeeDto dto)
        {
            try
            {
                var data = _appService.SavePersonalData(dto);
                return GetOk(data);
            }
            catch (Exception e)
            {
                
                return await DALTATOException.GetException(e);
            }
        }

    }
}
