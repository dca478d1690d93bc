using AutoMapper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.ApplicationContext;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Microsoft.EntityFrameworkCore;
using Models.OnlineRecruitment;

namespace BLL.OnlineRecruitment.AppService
{
    /// <summary>
    /// CRUD service for a recruit's education entries. Certificate files are kept on disk per
    /// entry.
    /// </summary>
    public class RecruitEmployeeEducationAppService : IRecruitEmployeeEducationAppService
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public RecruitEmployeeEducationAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public LogData LogData { get; set; }
        /// <summary>
        /// Status, country and grade names follow the current UI language.
        /// </summary>
        public List<RecruitEmployeeEducationDto> GetAll(int employeeCode)
        {
            return _unitOfWork.Repository<RecRecruitEmployeeEducation>()
                   .GetAllQueryable()
                   .Where(p => p.RecruitEmployeeCode == employeeCode)
                   .Select(p => new RecruitEmployeeEducationDto
                   {
                       RecruitEmployeeEducationCode = p.RecruitEmployeeEducationCode,
                       RecruitEmployeeCode = p.RecruitEmployeeCode,
                       FacultyName = p.FacultyName,
                       EducationStatusName = AppConfiguration.CurrentLanguage == Language.Arabic ? p.EducationStatusCodeNavigation.Arabic_Name : p.EducationStatusCodeNavigation.Name,
                       CountryName = AppConfiguration.CurrentLanguage == Language.Arabic ? p.CountryCodeNavigation.Arabic_Name : p.CountryCodeNavigation.Name,
                       GradeName = AppConfiguration.CurrentLanguage == Language.Arabic ? p.GradeCodeNavigation.Arabic_Name : p.GradeCodeNavigation.Name,
                       GraduationDate = p.GraduationDate,
                       Description = p.Description,
                       TillNow = p.TillNow,
                       CertificateFilePath = p.CertificateFilePath,
                   })
                   .ToList();
        }
        public RecruitEmployeeEducationDto GetById(int id)
        {
            var entity = _unitOfWork.Repository<RecRecruitEmployeeEducation>().GetById(id);
            return _mapper.Map<RecruitEmployeeEducationDto>(entity);
        }
        /// <summary>
        /// Returns the number of rows Commit changed. The file is written only after a commit that
        /// changed rows.
        /// </summary>
        public int Save(RecruitEmployeeEducationDto model)
        {
            _unitOfWork.LogData = LogData;
            // Keeps only the file name, e.g. "C:\docs\deg.pdf" becomes "deg.pdf".
            model.CertificateFilePath = Path.GetFileName(model.CertificateFilePath);
            var entit = _mapper.Map<RecRecruitEmployeeEducation>(model);
            // A null code inserts a new entry. Any value, including 0, edits.
            if (model.RecruitEmployeeEducationCode!=null)
                _unitOfWork.Repository<RecRecruitEmployeeEducation>().Edit(entit.RecruitEmployeeEducationCode, entit);
            else
                _unitOfWork.Repository<RecRecruitEmployeeEducation>().Add(entit);
            int result = _unitOfWork.Commit();
            if (model.File != null && result > 0 && model.CertificateFilePath != null)
                CommonFunction.SaveByteFile(model.CertificateFilePath, model.File, entit.RecruitEmployeeEducationCode, "Education");
            return result;
        }
        /// <summary>
        /// The row is removed first. The file is deleted only when the commit changed rows.
        /// </summary>
        public int Delete(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.Repository<RecRecruitEmployeeEducation>().GetById(id);
            _unitOfWork.Repository<RecRecruitEmployeeEducation>().Remove(entity);
            int result = _unitOfWork.Commit();
            if (result > 0)
            {
                // The folder is the entry id padded to seven digits, e.g. 7 becomes "0000007".
                string folderPath = Path.Combine(AppConfiguration.RecruitmentFolder, "Education", id.ToString("0000000"));
                if (Directory.Exists(folderPath))
                {
                    // Only the file matching the stored CertificateFilePath is deleted. The entity
                    // was read before removal, so it still holds that name.
                    var files = Directory.GetFiles(folderPath)
                        .Where(file => entity.CertificateFilePath == new FileInfo(file).Name)
                        .ToList();
                    foreach (var file in files)
                    {
                        File.Delete(file);
                    }
                }
            }
            return result;
        }
    }
}
