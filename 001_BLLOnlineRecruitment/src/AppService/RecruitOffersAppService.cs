using AutoMapper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.ApplicationContext;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Microsoft.EntityFrameworkCore;
using Models.OnlineRecruitment;
using SharedKernel.Global;
using SharedKernel.Global.Resource;
using DALTATO.Dapper;
using DALTATO.Exceptions;
using System.Linq.Expressions;
namespace BLL.OnlineRecruitment.AppService;

/// <summary>
/// Serves job offers to candidates and lets staff read offer parameters and names and save offers
/// with their detail lines.
/// </summary>
public class RecruitOffersAppService : IRecruitOffersAppService, ILogData
{
    private readonly IUnitOfWork _unitOfWork;
    private readonly IMapper _mapper;

    public RecruitOffersAppService(IUnitOfWork unitOfWork, IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }
    public LogData LogData { get; set; }
    public List<JobOfferDto> GetOnlineJobOffer(int recruitJobCode, int foreignerUserCode)
    {
        var items = GetJobOffer(recruitJobCode, foreignerUserCode);
        // When the AddingJobOfferRequest setting is on, an offer is shown only if at least one of
        // its requests has department approval; otherwise every offer for the job and candidate is
        // returned.
        if (Convert.ToBoolean(Convert.ToBoolean(_unitOfWork.CommonRepository.GetConfigParameter("AddingJobOfferRequest"))))
        {
            var onlineJobOffer = new List<JobOfferDto>();
            foreach (var item in items)
            {
                // One count query runs per offer, so ten offers make ten round trips on the branch
                // connection.
                var hrRequests = DapperDataLayer.Query<int>(AppConfiguration.BranchConnectionString,
                "select Count(*) from WF_JobOfferRequests inner join WF_MasterRequests on WF_MasterRequests.MasterRequestCode=WF_JobOfferRequests.MasterRequestCode where JobOfferCode=@JobOfferCode and WF_MasterRequests.DepartmentApproval=1",
                new Dictionary<string, object> { { "JobOfferCode", item.JobOfferCode } })
                .FirstOrDefault();
                // A count of zero, or no row at all, leaves the offer out of the result.
                if (hrRequests > 0)
                {
                    onlineJobOffer.Add(item);
                }
            }
            return onlineJobOffer;

        }
        else
            return items;
    }
    private List<JobOfferDto> GetJobOffer(int recruitJobCode, int foreignerUserCode)
    {
        // Details are loaded eagerly so the mapped DTOs carry their detail lines.
        var model = _unitOfWork.Repository<RecJobOffer>().GetAllQueryable().Include(e => e.JobOfferDetails).Where(p => p.RecruitJobCode == recruitJobCode && p.ForeignerUserCode == foreignerUserCode).ToList();
        return _mapper.Map<List<RecJobOffer>, List<JobOfferDto>>(model);

    }
    public List<RecruitJobOfferParameterDto> GetJobOfferParameters(int recruitJobCode)
    {
        // Names, type and order number come from the linked parameter definition; an unknown job
        // code gives an empty list.
        var items = _unitOfWork.Repository<RecRecruitJobOfferParameter>().GetAllQueryable().Where(p => p.RecruitJobCode == recruitJobCode)
            .Select(p => new RecruitJobOfferParameterDto
            {
                Name = p.JobOfferParameterNavigation.Name,
                Arabic_Name = p.JobOfferParameterNavigation.Arabic_Name,
                ParameterType = p.JobOfferParameterNavigation.ParameterType,
                StepNumber = p.JobOfferParameterNavigation.OrderNo,
                JobOfferParameterCode = p.JobOfferParameterCode
            })
            .ToList();
        return items;
    }

    public string GetCandidateName(int foreignerUserCode)
    {
        // The name follows the current language, Arabic or the default, and a missing candidate
        // raises the no-data error.
        var items = _unitOfWork.Repository<RecRecruitEmployee>().GetAllQueryable().Where(p => p.ForeignerUserCode == foreignerUserCode)
            .Select(p => AppConfiguration.CurrentLanguage == Language.Arabic ? p.ForeignerUserCodeNavigation.Arabic_Name : p.ForeignerUserCodeNavigation.Name)
            .FirstOrDefault();
        if (items == null)
            throw new CustomException(CommonRes.MsgNoData);
        else
            return items;
    }

    public string GetJobName(int id)
    {
        // Single throws when no job matches the code, or when more than one does.
        var items = _unitOfWork.Repository<RecRecruitJob>().GetAllQueryable().Where(p => p.RecruitJobCode == id).
                    Select(p => AppConfiguration.CurrentLanguage == Language.Arabic ? p.PositionCodeNavigation.Arabic_Name :
                                                              p.PositionCodeNavigation.Name)
                                                              .Single();

        return items;
    }

    public JobOfferDto GetById(int id)
    {
        var model = _unitOfWork.Repository<RecJobOffer>().GetAllQueryable().Include(e => e.JobOfferDetails).Where(p => p.JobOfferCode == id).FirstOrDefault() ?? throw new CustomException(CommonRes.MsgNoData);
        return _mapper.Map<RecJobOffer, JobOfferDto>(model);
    }

    /// <summary>
    /// Saves an offer: a non-null JobOfferCode edits the existing offer, and a null one creates it.
    /// Returns the offer code after commit.
    /// </summary>
    public int Save(JobOfferDto model)
    {
        // The log data is passed to the unit of work before any change, so the commit can record
        // it.
        _unitOfWork.LogData = LogData;
        var entityModel = _mapper.Map<RecJobOffer>(model);
        if (model.JobOfferCode != null)
        {
            var entity = _unitOfWork.Repository<RecJobOffer>().GetAllQueryable()
                .Include(e => e.JobOfferDetails).Where(p => p.JobOfferCode == model.JobOfferCode).FirstOrDefault() ?? throw new CustomException(CommonRes.MsgNoData); ;
            // Old detail lines are removed and the incoming ones added, so the saved details
            // always match the request exactly.
            _unitOfWork.Repository<RecJobOfferDetail>().RemoveRange(entity.JobOfferDetails);
            foreach (var item in model.JobOfferDetails)
            {
                var newModels = _mapper.Map<JobOfferDetailDto, RecJobOfferDetail>(item);
                _unitOfWork.Repository<RecJobOfferDetail>().Add(newModels);
            }
            _unitOfWork.Repository<RecJobOffer>().Edit(entityModel.JobOfferCode, entityModel);
        }
        else
        {
            //Change HaveOffers Column to True
            Expression<Func<RecApplyForJob, bool>> specification = p => p.RecruitJobCode == model.RecruitJobCode &&
                                                                        p.ForeignerUserCode == model.ForeignerUserCode;
            // Single requires exactly one application for this job and candidate; none or
            // duplicates throw before anything is added.
            var updatedJobApplied = _unitOfWork.Repository<RecApplyForJob>().GetAllQueryable().Single(specification);
            updatedJobApplied.HaveOffers = true;
            _unitOfWork.Repository<RecApplyForJob>().Edit(updatedJobApplied.ApplyForJobCode, updatedJobApplied);
            _unitOfWork.Repository<RecJobOffer>().Add(entityModel);
        }
        // One commit saves the offer, its details and the application flag together.
        _unitOfWork.Commit();
        // For a new offer, the code is read after commit, when the generated key is expected to be
        // set.
        return entityModel.JobOfferCode;
    }
}
