using AutoMapper;
using BLL.OnlineRecruitment.Helper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Models.OnlineRecruitment;
using Models.OnlineRecruitment.Resource;
using SharedKernel.Global.Helper;
using SharedKernel.Global.SendEmailSetting;
using DALTATO.Exceptions;
using System.Net.Mail;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text.Encodings.Web;
using DALTATO.ExtensionMethods;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.ApplicationContext;


namespace BLL.OnlineRecruitment.AppService
{
    public class ForeignerHomeAppService : CommonAppService, IForeignerHomeAppService, ILogData, ISendMailData
    {
        public static readonly int TokenExpireMinutes = 60;

        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public ForeignerHomeAppService(IUnitOfWork unitOfWork, IMapper mapper) : base(unitOfWork, mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public LogData LogData { get; set; }

        public SendMailData SendMailData { get; set; }

        public ForeignerLoggedUser SaveForeignerUser(ForeignerUserDto model)
        {

            _unitOfWork.LogData = LogData;

            int result = 0;
            string link = string.Empty;
            bool isNeedActivation = false;
            string branchId = Helper.EncryptionManagerNew.Encrypt(ConnectionManager.BranchId.ToString());

            string RecActivationWithoutSendingEmailValue = _unitOfWork.CommonRepository.GetConfigParameter("RecActivationWithoutSendingEmail");
            if (RecActivationWithoutSendingEmailValue == "true") { model.IsActive = true; }

            model.UserName = model.Email.Split('@')[0];
            if (ValidateSecurityUser(model))
            {
                model.Password = EncryptionManagerNew.Encrypt(model.Password);
                var entity = _mapper.Map<ForeignerUserDto, ForeignerUser>(model);
                _unitOfWork.Repository<ForeignerUser>().Add(entity);
                result = _unitOfWork.Commit();
                model.ForeignerUserCode = entity.ForeignerUserCode;
            }

            if (result > 0 && RecActivationWithoutSendingEmailValue.Equals("false", StringComparison.CurrentCultureIgnoreCase))
            {
                isNeedActivation = true;
                var emailTemplate = _unitOfWork.CommonRepository.GetEmailTemplate(95);
                link = BuildLink(branchId, model.ForeignerUserCode.GetValueOrDefault(), true);

                var body = emailTemplate.Body + link;

                SendMail(
                    SendMailData,
                    model.ForeignerUserCode.GetValueOrDefault(),
                    link,
                    [model.ForeignerUserCode.GetValueOrDefault()],
                    emailTemplate,
                    ConnectionManager.ActionBy,
                    body);
            }

            if (RecActivationWithoutSendingEmailValue.Equals("true", StringComparison.CurrentCultureIgnoreCase))
            {
                link = BuildLink(branchId, model.ForeignerUserCode.GetValueOrDefault(), false);
            }

            return new ForeignerLoggedUser
            { 
                ForeignerUserCode = model.ForeignerUserCode.GetValueOrDefault(),
                UserName = model.UserName,
                IsActive = model.IsActive,
                RememberMe = false,
                Email = model.Email,
                IsNeedActivation = isNeedActivation,
                UrlLink = !isNeedActivation ? link : "",
                message = isNeedActivation ? RecruitmentRes.AccountCreatedSuccessfully : "",
                Token = !isNeedActivation ? TokenManager.GenerateToken(model.UserName, model.ForeignerUserCode.GetValueOrDefault(), TokenExpireMinutes) : "",
            };
        }

        private bool ValidateSecurityUser(ForeignerUserDto model)
        {
            if (_unitOfWork.Repository<ForeignerUser>().GetAllQueryable().Any(p => p.Email == model.Email && p.ForeignerUserCode != model.ForeignerUserCode))
            {
                throw new CustomException(RecruitmentRes.EmailAlreadyExist);
            }

            if (_unitOfWork.Repository<ForeignerUser>().GetAllQueryable().Any(p => p.UserName == model.UserName && p.ForeignerUserCode != model.ForeignerUserCode))
            {
                throw new CustomException(RecruitmentRes.UserNameAlreadyExist);
            }

            return true;
        }

        private string BuildLink(string branchId, int foreignerUserCode, bool isActivation)
        {
            string link = _unitOfWork.CommonRepository.GetConfigParameter("RecOnlineRecruitmentLink");
            if (isActivation)
            {
                var foreignerUserCodeStr = EncryptionManagerNew.Encrypt(foreignerUserCode.ToString());
                string activationLink = $"{link}/ActivateSubscription/Save?branch={branchId}&foreignerUserCodeStr={foreignerUserCodeStr}";
                return activationLink;
            }
            else
            {
                return $"{link}/RecruitEmployee?branch={branchId}";
            }
        }

        public OperationResult ForgetPassword(ForgetPasswordDto model)
        {
            _unitOfWork.LogData = LogData;

            var foreignerUser = _unitOfWork.Repository<ForeignerUser>().GetAllQueryable()
                .Where(x => x.Email == model.Email)
                .WhereIf(!string.IsNullOrEmpty(model.UserName), x => x.UserName == model.UserName)
                .FirstOrDefault() ?? throw new CustomException(SharedKernel.Global.Resource.CommonRes.MsgNoData);

            var password = GetRandomPassword();
            foreignerUser.Password = password;

            var emailTemplate = _unitOfWork.CommonRepository.GetEmailTemplate(342);

            var body = GetEmailBodyFields(foreignerUser, emailTemplate);

            if (!SendMail(
                    SendMailData,
                    foreignerUser.ForeignerUserCode,
                    "",
                    [foreignerUser.ForeignerUserCode],
                    emailTemplate,
                    ConnectionManager.ActionBy,
                    body))
            {
                throw new CustomException(RecruitmentRes.EmailSendingFailed);
            }

            foreignerUser.Password = EncryptionManagerNew.Encrypt(password);

            _unitOfWork.Repository<ForeignerUser>().Edit(foreignerUser.ForeignerUserCode, foreignerUser);
            if (_unitOfWork.Commit() > 0)
            {
                return new OperationResult
                {
                    Message = RecruitmentRes.PasswordHasBeenSuccessfullyResetMsg,
                    Success = true
                };
            }

            throw new CustomException(RecruitmentRes.SaveFailed);
        }

        private static string GetRandomPassword()
        {
            const string validChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789!@#$%^&*";
            int passwordLength = 10;

            char[] password = new char[passwordLength];

            using (var rng = RandomNumberGenerator.Create())
            {
                byte[] randomBytes = new byte[passwordLength];
                rng.GetBytes(randomBytes);

                for (int i = 0; i < passwordLength; i++)
                {
                    password[i] = validChars[randomBytes[i] % validChars.Length];
                }
            }
            return new string(password);
        }

        private static string GetEmailBodyFields(ForeignerUser foreignerUser, EmailTemplate emailTemplate)
        {
            var fields = new ResetPasswordFields
            {
                CandidateName = foreignerUser.Name,
                CandidateNameAr = foreignerUser.Arabic_Name,
                Password = foreignerUser.Password,
            };

            emailTemplate.Body = emailTemplate.Body.RazorParse(fields);

            return emailTemplate.Body;
        }


        public int ChangePassword(ChangePasswordDto model)
        {
            _unitOfWork.LogData = LogData;

            var securityUser = _unitOfWork.Repository<ForeignerUser>().GetById(model.SecurityUserCode);
            if (!EncryptionManagerNew.Verify(securityUser.Password, model.OldPassword))
            {
                throw new CustomException(RecruitmentRes.MsgOldPasswordIsInvalid);
            }

            if (model.OldPassword == model.Password)
            {
                throw new CustomException(RecruitmentRes.MsgOldPasswordMustNotMatchPassword);
            }

            securityUser.Password = EncryptionManagerNew.Encrypt(model.Password);

            _unitOfWork.Repository<ForeignerUser>().Edit(securityUser.ForeignerUserCode, securityUser);
            return _unitOfWork.Commit();
        }


        public TermAndConditionDto GetTermAndCondition()
        {
            var entity = _unitOfWork.Repository<TermsAndCondition>().GetAllQueryable()
                .Where(x => x.IsRecruitment)
                .FirstOrDefault() ?? throw new CustomException(SharedKernel.Global.Resource.CommonRes.MsgNoData);

            return _mapper.Map<TermsAndCondition, TermAndConditionDto>(entity);
        }

        public bool IsApproveTermsAndConditions(string email)
        {
            var result = _unitOfWork.Repository<ForeignerUser>().GetAllQueryable()
                .Where(p => p.IsActive && p.ApproveTermsAndConditions && p.Email == email.ToLower())
                .Select(p => p.IsActive).SingleOrDefault();

            return result;
        }
    }
}
