using AutoMapper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Microsoft.EntityFrameworkCore;
using Models.OnlineRecruitment;
using DALTATO.Dapper;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods;
using System.Text;

namespace BLL.OnlineRecruitment.AppService
{
    public class JobOffersAppliedAppService : IJobOffersAppliedAppService, ILogData
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public JobOffersAppliedAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public LogData LogData { get; set; }

        public List<JobOfferDto> GetAll(int foreignerUserCode)
        {

            var listJobOffers = GetJobOffersAppliedByForeignuserCode(foreignerUserCode);

            foreach (var jobOffer in listJobOffers)
            {
                jobOffer.RecruitJobName = GetJobName(jobOffer.RecruitJobCode);
            }


            return listJobOffers;

        }

        private List<JobOfferDto> GetJobOffersAppliedByForeignuserCode(int foreignerUserCode)
        {
            var listJobOffer = _unitOfWork.Repository<RecJobOffer>()
                .GetAllQueryable()
                .Include(p => p.JobOfferDetails)
                .Include(p => p.RecruitJobCodeNavigation)
                .Include(p => p.RecruitJobCodeNavigation.JobRoleCodeNavigation)
                .Where(p => p.ForeignerUserCode == foreignerUserCode && (p.OfferStatus == (byte)JobOfferStatus.NotApplied
                || p.OfferStatus == (byte)JobOfferStatus.Applied
                || p.OfferStatus == (byte)JobOfferStatus.Canceled 
            )).ToList();

            List<int> jobOfferCodes = listJobOffer.Select(p => p.JobOfferCode).ToList();
            string jobOfferCodesString = string.Join(",", jobOfferCodes);

            if (Convert.ToBoolean(_unitOfWork.CommonRepository.GetConfigParameter(nameof(UserConfigurationKey.AddingJobOfferRequest))) && !string.IsNullOrEmpty(jobOfferCodesString))
            {
                StringBuilder strQuery = new StringBuilder();
                strQuery.AppendLine("select jobOffer.JobOfferCode from WF_JobOfferRequests jobOffer ");
                strQuery.AppendLine("inner join WF_MasterRequests masterReq on masterReq.MasterRequestCode = jobOffer.MasterRequestCode ");
                strQuery.AppendLine($"where jobOffer.JobOfferCode in ({jobOfferCodesString}) ");
                strQuery.AppendLine("and masterReq.DepartmentApproval = 1 ");

                var listJobOfferCodeApproved = DapperDataLayer.Query<int>(ApplicationContext.AppConfiguration.BranchConnectionString, strQuery.ToString()).ToList();

                listJobOffer = listJobOffer.Where(p => listJobOfferCodeApproved.Contains(p.JobOfferCode)).ToList();
            }

            return _mapper.Map<List<RecJobOffer>, List<JobOfferDto>>(listJobOffer);
        }

        private string GetJobName(int id)
        {
            return _unitOfWork.Repository<RecRecruitJob>().GetAllQueryable()
                .Where(p => p.RecruitJobCode == id)
                .Select(p => ApplicationContext.AppConfiguration.CurrentLanguage == CurrentLanguage.Arabic ? p.PositionCodeNavigation.Arabic_Name : p.PositionCodeNavigation.Name)
                .Single();
        }


        public JobOfferDto GetOfferDetails(int recruitJobCode, int foreignerUserCode, int jobOfferCode)
        {
            if (!_unitOfWork.Repository<RecJobOffer>().GetAllQueryable().Any(p => p.JobOfferCode == jobOfferCode && p.ForeignerUserCode == foreignerUserCode))
                throw new CustomException(SharedKernel.Global.Resource.CommonRes.MsgNoData);

            var offerDetails = GetOfferDetailsById(jobOfferCode);

            var jobOfferParameters = GetJobOfferParameters(recruitJobCode);

            var existingDetails = offerDetails.JobOfferDetails ?? new List<JobOfferDetailDto>();

            offerDetails.JobOfferDetails = jobOfferParameters
                .Select(param => new JobOfferDetailDto
                {
                    JobOfferParameterCode = param.JobOfferParameterCode,
                    OrderNo = param.StepNumber,
                    ParameterType = param.ParameterType,
                    ParameterName = param.Name,
                    ParameterNameAr = param.Arabic_Name,
                    ParameterValue = offerDetails.JobOfferDetails.Where(p => p.JobOfferParameterCode == param.JobOfferParameterCode).Select(s => s.ParameterValue).FirstOrDefault(),
                    ParameterValue2 = offerDetails.JobOfferDetails.Where(p => p.JobOfferParameterCode == param.JobOfferParameterCode).Select(s => s.ParameterValue2).FirstOrDefault(),
                    ParameterValueEn = offerDetails.JobOfferDetails.Where(p => p.JobOfferParameterCode == param.JobOfferParameterCode).Select(s => s.ParameterValueEn).FirstOrDefault(),
                })
                .ToList();

            offerDetails.RecruitJobName = GetJobName(recruitJobCode);
            

            return offerDetails;
        }

        private List<RecruitJobOfferParameterDto> GetJobOfferParameters(int recruitJobCode)
        {
           
            return _unitOfWork.Repository<RecRecruitJobOfferParameter>()
                .GetAllQueryable()
                .Include(p => p.JobOfferParameterNavigation)
                .Where(p => p.RecruitJobCode == recruitJobCode)
                .Select(p => new RecruitJobOfferParameterDto
                {
                    Name = p.JobOfferParameterNavigation.Name,
                    Arabic_Name = p.JobOfferParameterNavigation.Arabic_Name,
                    ParameterType = p.JobOfferParameterNavigation.ParameterType,
                    StepNumber = p.JobOfferParameterNavigation.OrderNo,
                    JobOfferParameterCode = p.JobOfferParameterCode
                })
                .ToList();
        }

        private JobOfferDto GetOfferDetailsById(int jobOfferCode)
        {
            var jobOffer = _unitOfWork.Repository<RecJobOffer>()
                           .GetAllQueryable()
                           .Include(p => p.JobOfferDetails)
                           .FirstOrDefault(p => p.JobOfferCode == jobOfferCode)
                            ?? throw new CustomException(SharedKernel.Global.Resource.CommonRes.MsgNoData);

            return _mapper.Map<RecJobOffer, JobOfferDto>(jobOffer);
        }

        public int JobOfferChangeStatus(int JobOfferCode, byte OfferStatus)
        {
            _unitOfWork.LogData = LogData;
            var jobOffer = _unitOfWork.Repository<RecJobOffer>().GetById(JobOfferCode);

            jobOffer.OfferStatus = OfferStatus;
            _unitOfWork.Repository<RecJobOffer>().Edit(jobOffer.JobOfferCode, jobOffer);

            return _unitOfWork.Commit();
        }
    }
}
