/*
 * Reads and updates a foreign user record through IForeignerUserAppService. The GET is guarded by
 * [Authorize] and by an equality check against CurrentForeignerUserCode. The PUT attaches audit
 * LogData built from base-controller values, then calls the service with only the route code.
 * Exceptions from either call go through DALTATOException.GetException.
 */
using BLL.OnlineRecruitment.IAppService;
using Microsoft.AspNetCore.Mvc;
using Models.OnlineRecruitment;
using SharedKernel.Global.Exceptions;
using DALTATO.Integration;
using DALTATO.ApiCoreBase;

namespace API.OnlineRecruitment.Controllers
{
    public class ForeignerUserController : DALTATOControllerBaseController
    {
        private readonly IForeignerUserAppService _appService;
        public ForeignerUserController(IForeignerUserAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManagerForCore) : base(configuration, integrationManagerForCore)
        {
            _appService = appService;
        }
        /// <summary>
        /// Only this action carries [Authorize]; the class itself has none.
        /// </summary>
        [Authorize]
        [HttpGet("{foreignerUseCode}")]
        public async Task<IActionResult> GetById(int foreignerUseCode)
        {
            if (foreignerUseCode != CurrentForeignerUserCode)
                return Forbid();

            try
            {
                ForeignerUserDto foreignerUser = _appService.GetById(foreignerUseCode);

                return GetOk(foreignerUser);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        [HttpPut("{foreignerUseCode}")]
        public async Task<IActionResult> Put(int foreignerUseCode)
        {
            try
            {
                // Assigned before UpdateForeignerUser, since the service receives the request's IP
                // address, actor, menu code and auditing flag only through this property. The PUT
                // has no body and sends just the route code.
                _appService.LogData = DAL.OnlineRecruitment.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                var result = _appService.UpdateForeignerUser(foreignerUseCode);
                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
    }
}
