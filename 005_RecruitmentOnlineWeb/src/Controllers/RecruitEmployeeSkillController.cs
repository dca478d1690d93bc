/*
 * Manages the skills section of an applicant's recruitment profile, following the same flow as the
 * reference controller. Index checks the licence and ownership before seeding ViewBag, and
 * RecruitEmployeeSkill_Read serves the grid. The GET Save prepares a new or existing skill, and
 * the POST Save and Delete relay to the service and reply with JSON. GetSkillLevels supplies the
 * list of skill levels as briefly cached JSON.
 */
using AutoMapper;
using Models.Base.Resources;
using Models.Recruitment;
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using Kendo.Mvc.UI;
using Kendo.Mvc.Extensions;
using BLL.Base;

using Models.Base;
namespace RecruitmentOnlineWeb.Controllers
{
    [MyAuthorizeForeigner]

    public class RecruitEmployeeSkillController : BaseForeignerController
    {
        private readonly IApiOnlineRecruitmentService _apiService;

        public RecruitEmployeeSkillController(IApiOnlineRecruitmentService apiService)
        {
            _apiService = apiService;
        }



        [ForeignerAudit]
        public async Task<ActionResult> Index(int employeeCode)
        {
            // The licence check comes first, then employeeCode must be non-zero, and only then is
            // the service asked whether the code belongs to the signed-in applicant.
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment] || employeeCode == 0 || !await IsCurrentRecruitEmployee(_apiService, employeeCode))
                return View("Security/UnAuthorizedForeigner");

            ViewBag.EmployeeCode = employeeCode;

            List<RecruitEmployeeSkillModel> modelRecruitEmployeeSkill = new List<RecruitEmployeeSkillModel>();


            var result = await _apiService.GetAllRecruitEmployeeSkill(employeeCode);

            // The empty list created above is simply replaced, so the ViewBag receives exactly
            // what the service returned.
            modelRecruitEmployeeSkill = result.Response;


            ViewBag.modelRecruitEmployeeSkill = modelRecruitEmployeeSkill;

            if (Request.IsAjaxRequest())
                return PartialView();

            return View();
        }

        public async Task<ActionResult> RecruitEmployeeSkill_Read([DataSourceRequest] DataSourceRequest request, int employeeCode)
        {
            // This is the same ownership check as Index, but it answers with status 403 because
            // the caller is the grid's JSON request.
            if (!await IsCurrentRecruitEmployee(_apiService, employeeCode))
                return new HttpStatusCodeResult(403);

            var response = await _apiService.GetAllRecruitEmployeeSkill(employeeCode);

            var modelRecruitEmployeeSkill = response.Response;

            // The grid's page, sort and filter settings are applied in memory to the full list
            // fetched for this employee.
            return Json(modelRecruitEmployeeSkill.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        public async Task<ActionResult> Save(int employeeCode, int? id)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
                return View("Security/UnAuthorizedForeigner");

            RecruitEmployeeSkillModel modelRecruitEmployeeSkill;
            // An id selects edit mode and loads that skill. Otherwise a new model is tied to
            // employeeCode so a later add knows its applicant.
            if (id.HasValue)
            {
                var response = await _apiService.GetRecruitEmployeeSkillById(id.Value);
                modelRecruitEmployeeSkill = response.Response;

            }
            else
            {
                modelRecruitEmployeeSkill = new RecruitEmployeeSkillModel();

                modelRecruitEmployeeSkill.RecruitEmployeeCode = employeeCode;
            }

            if (Request.IsAjaxRequest())
            {
                return PartialView(modelRecruitEmployeeSkill);
            }

            return View(modelRecruitEmployeeSkill);
        }

        [HttpPost]
        public async Task<ActionResult> Save(RecruitEmployeeSkillModel model)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
                return View("Security/UnAuthorizedForeigner");

            // Invalid input returns the collected model errors as JSON without touching the
            // service.
            if (!ModelState.IsValid)
            {
                return Json(new { success = false, message = GetModelError() });
            }

            try
            {
                // RecruitEmployeeSkillCode decides the operation: with a value the record is
                // edited, and when it is null the record is added.
                if (model.RecruitEmployeeSkillCode.HasValue)
                {
                    var result = await _apiService.EditRecruitEmployeeSkill(model);

                    return result.IsSucceded ? Json(new { success = true, message = ValidationMessageRes.SaveSuccess }) : ResponseFailedMessage<CommonRes>(result.Message, result.StatusCode);
                }
                else // Add
                {
                    var result = await _apiService.AddRecruitEmployeeSkill(model);

                    return result.IsSucceded ? Json(new { success = true, message = ValidationMessageRes.SaveSuccess }) : ResponseFailedMessage<CommonRes>(result.Message, result.StatusCode);
                }
            }
            catch (Exception ex)
            {

                // After logging, control leaves the catch and returns the general error below.
                LogInterface.WriteLog(ex.ToString(), LogInterface.LogCategory.Excption, "Save Employee Skill Error", true);
            }

            return Json(new { success = false, message = ValidationMessageRes.GeneralError });

        }

        [HttpPost]
        public async Task<ActionResult> Delete(int id)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
                return View("Security/UnAuthorizedForeigner");

            try
            {
                var result = await _apiService.DeleteRecruitEmployeeSkill(id);
                // A failed delete goes through the same ResponseFailedMessage path as a failed
                // save.
                return result.IsSucceded ? Json(new { success = true, message = ValidationMessageRes.DeleteSuccess }) : ResponseFailedMessage<CommonRes>(result.Message, result.StatusCode);
            }
            catch (Exception ex)
            {

                LogInterface.WriteLog(ex.ToString(), LogInterface.LogCategory.Excption, "Delete Employee Skill Error", true);
            }
            return Json(new { success = false, message = ValidationMessageRes.GeneralError });


        }
        /// <summary>
        /// Output caching keeps this JSON for 60 seconds, so repeated requests within a minute skip
        /// the service, and level changes can take up to a minute to appear.
        /// </summary>
        [OutputCache(Duration = 60)]
        public async Task<JsonResult> GetSkillLevels()
        {
            var result = await _apiService.GetSkillLevels();

            var res = result.Response;
            
            return Json(res,JsonRequestBehavior.AllowGet);
        }
    }
}
