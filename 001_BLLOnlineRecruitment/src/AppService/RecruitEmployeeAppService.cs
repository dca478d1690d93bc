using AutoMapper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.ApplicationContext;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Microsoft.EntityFrameworkCore;
using Models.OnlineRecruitment;
using Models.OnlineRecruitment.Resource;
using SharedKernel.Global.Resource;
using SST.Exceptions;
using System.Transactions;

namespace BLL.OnlineRecruitment.AppService
{
    /// <summary>
    /// Application service for a recruit's personal data, linked to a ForeignerUser. It saves the
    /// recruit record, the identity card file row and the files on disk.
    /// </summary>
    public class RecruitEmployeeAppService : CommonAppService, IRecruitEmployeeAppService
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public RecruitEmployeeAppService(IUnitOfWork unitOfWork, IMapper mapper) : base(unitOfWork, mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public LogData LogData { get; set; }
        /// <summary>
        /// Throws CustomException with the no-data message when the foreigner user has no recruit
        /// record.
        /// </summary>
        public RecruitEmployeeDto GetRecruitEmployeeByForeignerUser(int foreignerUseCode)
        {
            var entity = _unitOfWork.Repository<RecRecruitEmployee>()
                .GetAllQueryable()
                .Include(e => e.RecruitEmployeeFiles)
                .FirstOrDefault(p => p.ForeignerUserCode == foreignerUseCode) ??
               throw new CustomException(CommonRes.MsgNoData);
            var entityDto = _mapper.Map<RecRecruitEmployee, RecruitEmployeeDto>(entity);
            // Takes the name of the first attached file, whatever its type. It is an empty string
            // when the collection is null or empty.
            entityDto.IdentityCardPath = entityDto.RecruitEmployeeFiles?.Select(f => f.FileName).FirstOrDefault() ?? "";
            return entityDto;
        }
        private void UpdateForeignerUser(ForeignerUser entityModel)
        {
            _unitOfWork.Repository<ForeignerUser>().Edit(entityModel.ForeignerUserCode, entityModel);
        }
        /// <summary>
        /// Returns the recruit code, which is the newly generated key when the record is inserted.
        /// </summary>
        public int SavePersonalData(RecruitEmployeeDto model)
        {
            _unitOfWork.LogData = LogData;
            /// DataValidation
            ValidatePersonalData(model);
            model.CVFilePath = Path.GetFileName(model.CVFilePath);
            model.IdentityCardPath = Path.GetFileName(model.IdentityCardPath);
            int result = 0;
            var foreignerUser = _unitOfWork.Repository<ForeignerUser>().GetById(model.ForeignerUserCode);
            // Contact fields are copied onto the foreigner user so that both records hold the same
            // values after the save.
            foreignerUser.PersonalPhoto = model.PersonalPhoto;
            foreignerUser.Email = model.Email;
            foreignerUser.PhoneNumber = model.PhoneNumber;
            foreignerUser.Name = model.Name;
            foreignerUser.Arabic_Name = model.Arabic_Name;

            // The user edit, the recruit insert or edit and the identity card row commit together.
            // If Commit throws, Complete is never reached and the scope rolls back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                UpdateForeignerUser(foreignerUser);
                var entity = _mapper.Map<RecRecruitEmployee>(model);
                // A code above zero means an existing record. Zero or less inserts a new one.
                if (model.RecruitEmployeeCode > 0)
                    _unitOfWork.Repository<RecRecruitEmployee>().Edit(entity.RecruitEmployeeCode, entity);
                else
                    _unitOfWork.Repository<RecRecruitEmployee>().Add(entity);
                // The card row is written only when both a file name and file bytes were sent.
                if (model.IdentityCardPath != null && model.IdentityCardFile != null)
                {
                    SaveIdentityCard(model, entity);
                }
                result = _unitOfWork.Commit();
                // After Commit the entity holds the generated key for a new record. It is copied
                // back so the files are stored under it and it is returned.
                model.RecruitEmployeeCode = entity.RecruitEmployeeCode;
                scope.Complete();
            }
            // Files are written only after the transaction completes and rows changed. A failed
            // disk write does not undo the database changes.
            if (model.CvFile != null && result > 0 && model.CVFilePath != null)
                CommonFunction.SaveByteFile(model.CVFilePath, model.CvFile, model.RecruitEmployeeCode, "PersonalData");
            if (model.IdentityCardFile != null && result > 0 && model.IdentityCardPath != null)
                CommonFunction.SaveByteFile(model.IdentityCardPath, model.IdentityCardFile, model.RecruitEmployeeCode,"PersonalData", "IdentityCard");

            return model.RecruitEmployeeCode;
        }

        /// <summary>
        /// Each rule applies only when its setting enables it. Identity number, gender and marital
        /// status need both the required flag and the show flag; military status needs only its
        /// display flag. Settings are parsed with Convert.ToBoolean, so they must hold a value it
        /// accepts.
        /// </summary>
        private void ValidatePersonalData(RecruitEmployeeDto model)
        {
            bool isRequired = Convert.ToBoolean(_unitOfWork.CommonRepository.GetConfigParameter("IsIdentityNumberRequired"));
            bool isDisplay = Convert.ToBoolean(_unitOfWork.CommonRepository.GetConfigParameter("ShowIdentityNumber"));

            if (isRequired && isDisplay && string.IsNullOrEmpty(model.IdentityNumber))
            {
                throw new CustomException(RecruitmentRes.IdentityNumberRequired);
            }

            bool isGenderRequired = Convert.ToBoolean(_unitOfWork.CommonRepository.GetConfigParameter("IsGenderRequired"));
            bool isGenderDisplay = Convert.ToBoolean(_unitOfWork.CommonRepository.GetConfigParameter("ShowGender"));

            if (isGenderRequired && isGenderDisplay)
            {
                if (model.GenderCode == null || !model.GenderCode.HasValue)
                {
                    throw new CustomException(RecruitmentRes.GenderRequired);
                }
            }

            bool isMaritalRequired = Convert.ToBoolean(_unitOfWork.CommonRepository.GetConfigParameter("IsMaritalStatusRequired"));
            bool isMaritalDisplay = Convert.ToBoolean(_unitOfWork.CommonRepository.GetConfigParameter("ShowMaritalStatus"));

            // A marital code of zero or less counts as not chosen.
            if (isMaritalRequired && isMaritalDisplay && model.MaritalCode <= 0)
            {
                throw new CustomException(RecruitmentRes.MaritalRequired);
            }
            bool isDisplayMilitaryStatus = Convert.ToBoolean(_unitOfWork.CommonRepository.GetConfigParameter("REDisplayMilitaryStatus"));

            if (isDisplayMilitaryStatus && model.MilitaryCode == null)
            {
                throw new CustomException(RecruitmentRes.MilitaryRequired);
            }
        }
        /// <summary>
        /// Replaces the identity card row, file type 1, for this recruit. At most one existing row
        /// is removed.
        /// </summary>
        private void SaveIdentityCard(RecruitEmployeeDto model, RecRecruitEmployee recruitEmployee)
        {
            // Check if identity card file exists
            var existingFile = _unitOfWork.Repository<RecruitEmployeeFile>()
                .GetAllQueryable()
                .Where(f => f.FileTypeCode == 1)
                .Where(f => f.RecruitEmployeeCode == model.RecruitEmployeeCode)
                .FirstOrDefault();
            if (existingFile != null)
            {
                _unitOfWork.Repository<RecruitEmployeeFile>().Remove(existingFile);
            }
            // For a new recruit the code is still 0, so the navigation is set and the row links to
            // the key generated at commit. For an existing recruit the code alone is used.
            var identityCardFile = new RecruitEmployeeFile
            {
                FileName = model.IdentityCardPath,
                RecruitEmployeeCode = model.RecruitEmployeeCode,
                RecruitEmployee = model.RecruitEmployeeCode > 0 ? null : recruitEmployee,
                FileTypeCode = 1
            };
            _unitOfWork.Repository<RecruitEmployeeFile>().Add(identityCardFile);
        }
    }
}
