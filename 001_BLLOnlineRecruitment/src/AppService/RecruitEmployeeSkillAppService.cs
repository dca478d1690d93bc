#nullable disable
using AutoMapper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.ApplicationContext;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Models.OnlineRecruitment;
using System.Collections.Generic;
using System.Linq;

namespace BLL.OnlineRecruitment.AppService
{
    /// <summary>
    /// Application service for a recruit employee's skills, with the skill level name shown in the
    /// current language.
    /// </summary>
    public class RecruitEmployeeSkillAppService : IRecruitEmployeeSkillAppService, ILogData
    {
        #region Fields

        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public RecruitEmployeeSkillAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion

        #region Properties
        public LogData LogData { get; set; }

        #endregion
        #region Method

        public List<RecruitEmployeeSkillDto> GetAll(int employeeCode)
        {
            // The projection runs inside the query, so the level navigation is read without an
            // Include.
            return _unitOfWork.Repository<RecRecruitEmployeeSkill>().GetAllQueryable().Where(p => p.RecruitEmployeeCode == employeeCode).Select(p => new RecruitEmployeeSkillDto()
            {
                RecruitEmployeeSkillCode = p.RecruitEmployeeSkillCode,
                RecruitEmployeeCode = p.RecruitEmployeeCode,
                SkillLevelCode = p.SkillLevelCode,
                SkillLevelName = (int)AppConfiguration.CurrentLanguage == (int)SharedKernel.Global.Languages.Arabic ? p.SkillLevelCodeNavigation.Arabic_Name : p.SkillLevelCodeNavigation.Name,
                SkillName = p.SkillName,
            }).ToList();
        }

        public RecruitEmployeeSkillDto GetById(int id)
        {
            var entityUser = _unitOfWork.Repository<RecRecruitEmployeeSkill>().GetById(id);

            return _mapper.Map<RecRecruitEmployeeSkill, RecruitEmployeeSkillDto>(entityUser);
        }

        public int Save(RecruitEmployeeSkillDto model)
        {
            // LogData must be set before the commit so the change is logged.
            _unitOfWork.LogData = LogData;
            var entityUser = _mapper.Map<RecRecruitEmployeeSkill>(model);

            // A set skill code means an edit of that row; a null code adds a new one.
            if (model.RecruitEmployeeSkillCode.HasValue)
                _unitOfWork.Repository<RecRecruitEmployeeSkill>().Edit(entityUser.RecruitEmployeeSkillCode, entityUser);
            else
                _unitOfWork.Repository<RecRecruitEmployeeSkill>().Add(entityUser);

            return _unitOfWork.Commit();
        }

        public int Delete(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.Repository<RecRecruitEmployeeSkill>().GetById(id);
            _unitOfWork.Repository<RecRecruitEmployeeSkill>().Remove(entity);

            return _unitOfWork.Commit();
        }



        #endregion
    }
}
