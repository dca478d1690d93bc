#nullable disable
using AutoMapper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.ApplicationContext;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Microsoft.EntityFrameworkCore;
using Models.OnlineRecruitment;
using Models.OnlineRecruitment.Resource;
using SharedKernel.Global;
using SharedKernel.Global.Resource;
using SST.Encryption;
using SST.Exceptions;
using System.Linq;

namespace BLL.OnlineRecruitment.AppService
{
    /// <summary>
    /// Application service for positions a candidate declares interest in. Adding one is capped by
    /// a configured number of applications.
    /// </summary>
    public class RecruitEmployeeUndeclaredPositionAppService : CommonAppService, IRecruitEmployeeUndeclaredPositionAppService, ILogData
    {

        #region Fields

        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public RecruitEmployeeUndeclaredPositionAppService(IUnitOfWork unitOfWork, IMapper mapper) : base(unitOfWork, mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion
        #region Properties
        public LogData LogData { get; set; }

        #endregion
        #region Method
        public List<RecruitEmployeeUndeclaredPositionDto> GetAll(int employeeCode)
        {
            // The Include is needed because names are filled in after the query has run, not
            // inside it.
            var entities = _unitOfWork.Repository<RecRecruitEmployeeUndeclaredPosition>().GetAllQueryable()
                .Include(p => p.PositionCodeNavigation)
                .Where(p => p.RecruitEmployeeCode == employeeCode).ToList();
            var items = _mapper.Map<List<RecRecruitEmployeeUndeclaredPosition>, List<RecruitEmployeeUndeclaredPositionDto>>(entities);
            // A missing position navigation gives a null name instead of throwing.
            items.ForEach(item => item.PositionName = entities.Where(p => p.RecruitEmployeeUndeclaredPositionCode == item.RecruitEmployeeUndeclaredPositionCode)
                .Select(p => AppConfiguration.CurrentLanguage == Languages.Arabic ? p.PositionCodeNavigation?.Arabic_Name : p.PositionCodeNavigation?.Name).FirstOrDefault());
            return items;
        }

        /// <summary>
        /// The open jobs that are not published online, each marked when the candidate has already declared
        /// interest in its position.
        /// </summary>
        public List<JobDto> GetNotOnlineJobsByRecruitEmployee(int recruitEmployeeCode)
        {
            // The declared position codes are loaded first, and the job query then checks each job
            // against this list.
            var declared = _unitOfWork.Repository<RecRecruitEmployeeUndeclaredPosition>().GetAllQueryable()
                .Where(p => p.RecruitEmployeeCode == recruitEmployeeCode).Select(p => p.PositionCode).ToList();
            return _unitOfWork.Repository<RecRecruitJob>().GetAllQueryable()
                .Where(p => p.Status == 1 && !p.OnlineStatus)
                .Select(p => new JobDto
                {
                    RecruitJobCode = p.RecruitJobCode,
                    PositionCode = p.PositionCode,
                    PositionName = AppConfiguration.CurrentLanguage == Languages.Arabic ? p.PositionCodeNavigation.Arabic_Name : p.PositionCodeNavigation.Name,
                    IsSelected = declared.Contains(p.PositionCode)
                }).ToList();
        }


        public RecruitEmployeeUndeclaredPositionDto GetById(int id)
        {
            var entityUser = _unitOfWork.Repository<RecRecruitEmployeeUndeclaredPosition>().GetById(id);

            return _mapper.Map<RecRecruitEmployeeUndeclaredPosition, RecruitEmployeeUndeclaredPositionDto>(entityUser);
        }

        public int Save(RecruitEmployeeUndeclaredPositionDto model)
        {
            _unitOfWork.LogData = LogData;
            // int.Parse throws if the configured value is missing or not a number.
            int maxNumberOfJobs = int.Parse(_unitOfWork.CommonRepository.GetConfigParameter("ResMaximumNumberOfJobsAllowedToApplyFor"));
            // The cap counts the acting user's applications and is checked for edits as well as
            // adds, e.g. with a cap of 3 and 3 applications every save throws.
            if (GetTotalApplicationsByForeigner(ConnectionManager.ActionBy) >= maxNumberOfJobs)
                throw new CustomException(string.Format(RecruitmentRes.YouCannotApplyForMoreThanJobsMsg, maxNumberOfJobs));

            var entityUser = _mapper.Map<RecRecruitEmployeeUndeclaredPosition>(model);
            if (model.RecruitEmployeeUndeclaredPositionCode.HasValue)
                _unitOfWork.Repository<RecRecruitEmployeeUndeclaredPosition>().Edit(entityUser.RecruitEmployeeUndeclaredPositionCode, entityUser);
            else
                _unitOfWork.Repository<RecRecruitEmployeeUndeclaredPosition>().Add(entityUser);

            return _unitOfWork.Commit();
        }

        /// <summary>
        /// Only a declaration not yet applied for can be removed; otherwise the helper below
        /// throws.
        /// </summary>
        public int Delete(string positionCode, int recruitEmployeeCode)
        {
            _unitOfWork.LogData = LogData;
            var emp = GetAllRecruitEmployeeUndeclare(positionCode, recruitEmployeeCode);

            if (!emp.IsAppliedForJob)
            {
                var entity = _unitOfWork.Repository<RecRecruitEmployeeUndeclaredPosition>().GetById(emp.RecruitEmployeeUndeclaredPositionCode.GetValueOrDefault());
                _unitOfWork.Repository<RecRecruitEmployeeUndeclaredPosition>().Remove(entity);

                return _unitOfWork.Commit();
            }
            throw new CustomException(RecruitmentRes.DeleteFailed);
        }

        /// <summary>
        /// Looks up the candidate's unapplied declaration for a position. It throws MsgNoData when
        /// there is none, and uses the first row when there are several.
        /// </summary>
        private RecruitEmployeeUndeclaredPositionDto GetAllRecruitEmployeeUndeclare(string positionCode, int recruitEmployeeCode)
        {
            //Get Save-not applied Employee to job Undeclared Position 
            var entityRecruitEmployeeUndeclared = _unitOfWork.Repository<RecRecruitEmployeeUndeclaredPosition>().GetAllQueryable()
                                                             .Where(x => x.PositionCode == positionCode
                                                                      && x.RecruitEmployeeCode == recruitEmployeeCode
                                                                      && x.IsAppliedForJob == false).FirstOrDefault();

            if (entityRecruitEmployeeUndeclared == null)
                throw new CustomException(CommonRes.MsgNoData);


            return _mapper.Map<RecRecruitEmployeeUndeclaredPosition, RecruitEmployeeUndeclaredPositionDto>(entityRecruitEmployeeUndeclared);
        }
        #endregion
    }
}
