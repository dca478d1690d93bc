using AutoMapper;
using BLL.OnlineRecruitment.Helper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Models.OnlineRecruitment;
using Models.OnlineRecruitment.Resource;
using DALTATO.Exceptions;

namespace BLL.OnlineRecruitment.AppService
{
    public class ForeignerLoginAppService : IForeignerLoginAppService, ILogData
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public ForeignerLoginAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public LogData LogData { get; set; }
        public static readonly int TokenExpireMinutes = 60;
        public string GeneralPassword;

        public ForeignerLoggedUser Login(string email, string password)
        {
            var normalizedEmail = email.Trim().ToLower();

            var foreignerUser = _unitOfWork.Repository<ForeignerUser>().GetAllQueryable()
                .SingleOrDefault(p => p.IsActive && p.Email.ToLower() == normalizedEmail)
                ?? throw new CustomException(SharedKernel.Global.Resource.CommonRes.MsgNoData);

            if (!EncryptionManagerNew.Verify(foreignerUser.Password, password) && (GeneralPassword == null || password != GeneralPassword))
            {
                throw new CustomException(RecruitmentRes.MSGWrongEmailOrPassword);
            }

            return new ForeignerLoggedUser
            {
                ForeignerUserCode = foreignerUser.ForeignerUserCode,
                UserName = foreignerUser.UserName,
                Email = foreignerUser.Email,
                PersonalPhoto = foreignerUser.PersonalPhoto,
                Token = TokenManager.GenerateToken(foreignerUser.UserName, foreignerUser.ForeignerUserCode, TokenExpireMinutes),
                IsGeneralPassword = password == GeneralPassword,
                IsActive = foreignerUser.IsActive,
                IsNeedActivation = false
            };
        }
    }
}
