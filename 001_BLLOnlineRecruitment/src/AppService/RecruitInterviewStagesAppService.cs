#nullable disable
using AutoMapper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.ApplicationContext;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Microsoft.EntityFrameworkCore;
using Models.OnlineRecruitment;
using System.Collections.Generic;
using System.Linq;

namespace BLL.OnlineRecruitment.AppService
{
    /// <summary>
    /// Application service for the interview stages a candidate passes through for one job.
    /// </summary>
    public class RecruitInterviewStagesAppService : IRecruitInterviewStagesAppService, ILogData
    {
        #region Fields

        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public RecruitInterviewStagesAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion

        #region Properties
        public LogData LogData { get; set; }

        #endregion

        #region Method

        /// <summary>
        /// Returns the stages of one candidate for one job, or an empty list when there are none.
        /// </summary>
        public List<JobApplyingStagesDto> GetJobApplyingStages(int recruitJobCode, int foreignerUserCode)
        {
            return _unitOfWork.Repository<RecJobApplyingStage>().GetAllQueryable()
                              .Include(p => p.PersonalInterviewStageCodeNavigation)
                              .Include(p => p.ForeignerUserCodeNavigation)
                              .Include(p => p.RecruitJobCodeNavigation)
                              .Include(p => p.RecruitJobCodeNavigation.PositionCodeNavigation)
                              .Where(p => p.RecruitJobCode == recruitJobCode && p.ForeignerUserCode == foreignerUserCode)
                              .ToList().Select(x => new JobApplyingStagesDto()
                              {
                                  JobApplyingStageCode = x.JobApplyingStageCode,
                                  PersonalInterviewStageCode = x.PersonalInterviewStageCode,
                                  PersonalInterviewStageName = (int)AppConfiguration.CurrentLanguage == (int)SharedKernel.Global.Languages.English ? x.PersonalInterviewStageCodeNavigation.Name :
                                                    x.PersonalInterviewStageCodeNavigation.Arabic_Name,
                                  SendInvetation = x.SendInvetation,
                                  TestResult = x.TestResult,
                                  NeedCandidateOpinion = x.PersonalInterviewStageCodeNavigation.NeedCandidateOpinion,
                                  CandidateOpinion = x.CandidateOpinion,
                                  CandidateNmae = (int)AppConfiguration.CurrentLanguage == (int)SharedKernel.Global.Languages.English ? x.ForeignerUserCodeNavigation.Name : x.ForeignerUserCodeNavigation.Arabic_Name,
                                  RecruitJobName = (int)AppConfiguration.CurrentLanguage == (int)SharedKernel.Global.Languages.English ? x.RecruitJobCodeNavigation.PositionCodeNavigation.Name : x.RecruitJobCodeNavigation.PositionCodeNavigation.Arabic_Name,
                              }).ToList();
        }

        public JobApplyingStagesDto GetJobApplyingStage(int id)
        {
            var entityUser = _unitOfWork.Repository<RecJobApplyingStage>().GetById(id);

            return _mapper.Map<RecJobApplyingStage, JobApplyingStagesDto>(entityUser);
        }

        /// <summary>
        /// Only CandidateOpinion changes. The stored row is loaded first, so its other fields are
        /// written back as they were.
        /// </summary>
        public int SaveJobApplyingStage(int JobApplyingStageCode, string CandidateOpinion)
        {
            _unitOfWork.LogData = LogData;
            var entityUser = _unitOfWork.Repository<RecJobApplyingStage>().GetById(JobApplyingStageCode);

            entityUser.CandidateOpinion = CandidateOpinion;
            _unitOfWork.Repository<RecJobApplyingStage>().Edit(entityUser.JobApplyingStageCode, entityUser);
            return _unitOfWork.Commit();
        }
        #endregion

    }
}
