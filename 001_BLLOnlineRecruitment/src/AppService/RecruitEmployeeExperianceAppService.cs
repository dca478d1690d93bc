using AutoMapper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.ApplicationContext;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Models.OnlineRecruitment;

namespace BLL.OnlineRecruitment.AppService
{
    /// <summary>
    /// CRUD service for a recruit's work experience. No files are involved.
    /// </summary>
    public class RecruitEmployeeExperianceAppService : IRecruitEmployeeExperianceAppService
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public RecruitEmployeeExperianceAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public LogData LogData { get; set; }
        /// <summary>
        /// Position, domain and company size text follow the current UI language.
        /// </summary>
        public List<RecruitEmployeeExperianceDto> GetAll(int employeeCode)
        {
            return _unitOfWork.Repository<RecRecruitEmployeeExperiance>()
                   .GetAllQueryable()
                   .Where(p => p.RecruitEmployeeCode == employeeCode)
                   .Select(p => new RecruitEmployeeExperianceDto
                   {
                       RecruitEmployeeExperianceCode = p.RecruitEmployeeExperianceCode,
                       RecruitEmployeeCode = p.RecruitEmployeeCode,
                       PositionName = AppConfiguration.CurrentLanguage == Language.Arabic ? p.PositionCodeNavigation.Arabic_Name : p.PositionCodeNavigation.Name,
                       CompanyDomainName = AppConfiguration.CurrentLanguage == Language.Arabic ? p.CompanyDomainCodeNavigation.Arabic_Name : p.CompanyDomainCodeNavigation.Name,
                       CompanyName = p.CompanyName,
                       JobDescription = p.JobDescription,
                       CompanySizeCode = p.CompanySizeCode,
                       CompanySize = AppConfiguration.CurrentLanguage == Language.Arabic ? " من " + p.CompanySizeCodeNavigation.FromSize + " الى " + p.CompanySizeCodeNavigation.ToSize : " From "+ p.CompanySizeCodeNavigation.FromSize + " To " + p.CompanySizeCodeNavigation.ToSize,
                       TillNow = p.TillNow,
                       FromDate = p.FromDate,
                       ToDate = p.ToDate,
                       Area = p.Area,
                       PreviousSalary = p.PreviousSalary,
                   })
                   .ToList();
        }
        public RecruitEmployeeExperianceDto GetById(int id)
        {
            var entity = _unitOfWork.Repository<RecRecruitEmployeeExperiance>().GetById(id);
            return _mapper.Map<RecruitEmployeeExperianceDto>(entity);
        }
        /// <summary>
        /// Returns the number of rows Commit changed.
        /// </summary>
        public int Save(RecruitEmployeeExperianceDto model)
        {
            _unitOfWork.LogData = LogData;
            var entit = _mapper.Map<RecRecruitEmployeeExperiance>(model);
            // A null code inserts a new entry. Any value edits.
            if (model.RecruitEmployeeExperianceCode != null)
                _unitOfWork.Repository<RecRecruitEmployeeExperiance>().Edit(entit.RecruitEmployeeExperianceCode, entit);
            else
                _unitOfWork.Repository<RecRecruitEmployeeExperiance>().Add(entit);
            return _unitOfWork.Commit();
        }
        public int Delete(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.Repository<RecRecruitEmployeeExperiance>().GetById(id);
            _unitOfWork.Repository<RecRecruitEmployeeExperiance>().Remove(entity);
            return _unitOfWork.Commit();
        }
        /// <summary>
        /// Returns the first experience matching both the job and the recruit. Further matches are
        /// ignored.
        /// </summary>
        public RecruitEmployeeExperianceDto GetEmployeeExperianceByRecruitJobCode(int recruitJobCode, int recruitEmployeeCode)
        {
            var entity = _unitOfWork.Repository<RecRecruitEmployeeExperiance>()
                  .GetAllQueryable().Where(p => p.RecruitJobCode == recruitJobCode && p.RecruitEmployeeCode == recruitEmployeeCode).FirstOrDefault();
            return _mapper.Map<RecRecruitEmployeeExperiance, RecruitEmployeeExperianceDto>(entity);
        }
    }
}
