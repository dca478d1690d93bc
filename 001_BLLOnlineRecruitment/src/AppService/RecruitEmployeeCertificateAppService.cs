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
    /// CRUD service for a recruit's certificates. Attached files are kept on disk per certificate.
    /// </summary>
    public class RecruitEmployeeCertificateAppService : IRecruitEmployeeCertificateAppService
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public RecruitEmployeeCertificateAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public LogData LogData { get; set; }
        public List<RecruitEmployeeCertificateDto> GetAll(int employeeCode)
        {
            return _unitOfWork.Repository<RecRecruitEmployeeCertificate>()
                   .GetAllQueryable()
                   .Where(p => p.RecruitEmployeeCode == employeeCode)
                   .Select(p => new RecruitEmployeeCertificateDto
                   {
                       RecruitEmployeeCertificateCode = p.RecruitEmployeeCertificateCode,
                       RecruitEmployeeCode = p.RecruitEmployeeCode,
                       CertificateName = p.CertificateName,
                       TillNow = p.TillNow,
                       FromDate = p.FromDate,
                       ToDate = p.ToDate,
                       CertificateFilePath = p.CertificateFilePath,
                   })
                   .ToList();
        }
        public RecruitEmployeeCertificateDto GetById(int id)
        {
            var entity = _unitOfWork.Repository<RecRecruitEmployeeCertificate>().GetById(id);
            return _mapper.Map<RecRecruitEmployeeCertificate, RecruitEmployeeCertificateDto>(entity);
        }
        /// <summary>
        /// Returns the number of rows Commit changed. The file is written only when that number is
        /// positive and bytes were sent.
        /// </summary>
        public int Save(RecruitEmployeeCertificateDto model)
        {
            _unitOfWork.LogData = LogData;
            // Keeps only the file name, e.g. "C:\docs\a.pdf" becomes "a.pdf".
            model.CertificateFilePath = Path.GetFileName(model.CertificateFilePath);
            var entit = _mapper.Map<RecRecruitEmployeeCertificate>(model);
            // A null code means a new certificate. Any value, including 0, is treated as an edit.
            if (model.RecruitEmployeeCertificateCode != null)
                _unitOfWork.Repository<RecRecruitEmployeeCertificate>().Edit(entit.RecruitEmployeeCertificateCode, entit);
            else
                _unitOfWork.Repository<RecRecruitEmployeeCertificate>().Add(entit);
            int result = _unitOfWork.Commit();
            if (result > 0 && model.File != null)
            {
                // Copies the key generated on insert back, so the file is stored under the
                // certificate's own code.
                model.RecruitEmployeeCertificateCode = entit.RecruitEmployeeCertificateCode;
                CommonFunction.SaveByteFile(model.CertificateFilePath, model.File, model.RecruitEmployeeCertificateCode.Value, "Certificate");
            }

            return result;
        }
        /// <summary>
        /// The database row is removed first. Files are touched only when the commit changed rows.
        /// </summary>
        public int Delete(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.Repository<RecRecruitEmployeeCertificate>().GetById(id);
            _unitOfWork.Repository<RecRecruitEmployeeCertificate>().Remove(entity);
            int result = _unitOfWork.Commit();
            if (result > 0)
            {
                // The folder is named by the certificate id padded to seven digits, e.g. 42
                // becomes "0000042".
                string folderPath = Path.Combine(AppConfiguration.RecruitmentFolder, "Certificate", id.ToString("0000000"));
                if (Directory.Exists(folderPath))
                {
                    // Only the file whose name equals the stored CertificateFilePath is deleted;
                    // other files in the folder stay. The entity was loaded before removal, so it
                    // still holds that name.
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
