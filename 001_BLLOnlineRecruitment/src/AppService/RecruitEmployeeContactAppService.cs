/*
 * Reads, saves and deletes a recruited employee's contact entries through a generic repository and
 * unit of work, using AutoMapper to convert between the entity and its DTO. Listing filters by
 * employee and shows the contact type name in the current language. Save clears an existing
 * default contact when the incoming one is marked default, and commits that change together with
 * the save. Callers set LogData before Save or Delete, because both pass it to the unit of work
 * before committing.
 */
using AutoMapper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.ApplicationContext;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Models.OnlineRecruitment;
using Models.OnlineRecruitment.Resource;

namespace BLL.OnlineRecruitment.AppService
{
    public class RecruitEmployeeContactAppService : IRecruitEmployeeContactAppService
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public RecruitEmployeeContactAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public LogData LogData { get; set; }

        /// <summary>
        /// The filter and projection run as one query, so only the listed fields are read. The
        /// contact type name is Arabic_Name when the configured language is Arabic and Name
        /// otherwise. An employee with no contacts gives an empty list.
        /// </summary>
        public List<RecruitEmployeeContactDto> GetAll(int employeeCode)
        {
            return _unitOfWork.Repository<RecRecruitEmployeeContact>()
                   .GetAllQueryable()
                   .Where(p => p.RecruitEmployeeCode == employeeCode)
                   .Select(p => new RecruitEmployeeContactDto
                   {
                       RecruitEmployeeContactCode = p.RecruitEmployeeContactCode,
                       RecruitEmployeeCode = p.RecruitEmployeeCode,
                       ContactTypeName = AppConfiguration.CurrentLanguage == Language.Arabic ? p.ContactTypeCodeNavigation.Arabic_Name : p.ContactTypeCodeNavigation.Name,
                       ContactValue = p.ContactValue,
                       IsDefault = p.IsDefault,
                       ContactTypeCode = p.ContactTypeCode
                   })
                   .ToList();
        }
        public RecruitEmployeeContactDto GetById(int id)
        {
            var entity = _unitOfWork.Repository<RecRecruitEmployeeContact>().GetById(id);
            return _mapper.Map<RecruitEmployeeContactDto>(entity);
        }
        public OperationResult Save(RecruitEmployeeContactDto entityModel)
        {
            _unitOfWork.LogData = LogData;
            // The check skips the contact being saved, matched by its code, so re-saving the
            // current default is not counted as a clash.
            bool isDefaultDuplicate = IsDefaultDuplicated(entityModel);
            string message = "";
            bool changeIsDefaultItem = false;

            var entit = _mapper.Map<RecRecruitEmployeeContact>(entityModel);
            // Only a default contact demotes the old one. Saving a non-default contact leaves the
            // existing default as it is.
            if (isDefaultDuplicate && entityModel.IsDefault)
            {
                var isDefaultItem = GetIsDefaultItem(entityModel.RecruitEmployeeCode);
                isDefaultItem.IsDefault = false;
                var editContact = _mapper.Map<RecRecruitEmployeeContact>(isDefaultItem);
                _unitOfWork.Repository<RecRecruitEmployeeContact>().Edit(editContact.RecruitEmployeeContactCode, editContact); 
                changeIsDefaultItem = true;
            }
            // A null code marks a new contact, which is added. Any other code edits the stored row
            // with that code.
            if (entityModel.RecruitEmployeeContactCode!=null)
                _unitOfWork.Repository<RecRecruitEmployeeContact>().Edit(entit.RecruitEmployeeContactCode, entit);
            else
                _unitOfWork.Repository<RecRecruitEmployeeContact>().Add(entit);
            // The demoted default and the saved contact are written in this single commit.
            _unitOfWork.Commit();
            // Copies the key back after the commit so the caller's DTO carries the code of a newly
            // added contact.
            entityModel.RecruitEmployeeContactCode = entit.RecruitEmployeeContactCode;
            // The message stays empty unless a previous default was cleared.
            if (changeIsDefaultItem)
            {
                message = RecruitmentRes.SaveSuccessWithIsDefaultChange;
            }
            return new OperationResult
            {
                Success = true,
                Message = message
            };
        }
        private bool IsDefaultDuplicated(RecruitEmployeeContactDto entityModel)
        {
            return _unitOfWork.Repository<RecRecruitEmployeeContact>()
             .GetAllQueryable().Any(p => p.RecruitEmployeeCode == entityModel.RecruitEmployeeCode && p.IsDefault && p.RecruitEmployeeContactCode != entityModel.RecruitEmployeeContactCode);

        }
        private RecruitEmployeeContactDto GetIsDefaultItem(int recruitEmployeeCode)
        {
            var entity = _unitOfWork.Repository<RecRecruitEmployeeContact>()
             .GetAllQueryable().Where(p => p.RecruitEmployeeCode == recruitEmployeeCode && p.IsDefault).FirstOrDefault();
            return _mapper.Map<RecruitEmployeeContactDto>(entity);
        }
        public int Delete(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.Repository<RecRecruitEmployeeContact>().GetById(id);
            _unitOfWork.Repository<RecRecruitEmployeeContact>().Remove(entity);
            // Returns whatever the unit of work's commit returns.
            return _unitOfWork.Commit();
        }
    }

}
