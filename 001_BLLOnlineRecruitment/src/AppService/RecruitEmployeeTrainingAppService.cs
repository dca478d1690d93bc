#nullable disable
using AutoMapper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.ApplicationContext;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Models.OnlineRecruitment;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BLL.OnlineRecruitment.AppService
{
    /// <summary>
    /// Application service for training records, each of which may carry a certificate file stored
    /// in a per-record folder.
    /// </summary>
    public class RecruitEmployeeTrainingAppService : IRecruitEmployeeTrainingAppService, ILogData
    {
        #region Fields

        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public RecruitEmployeeTrainingAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion
        #region Properties
        public LogData LogData { get; set; }

        #endregion
        #region Method

        public List<RecruitEmployeeTrainingDto> GetAll(int employeeCode)
        {
            return _unitOfWork.Repository<RecRecruitEmployeeTraining>().GetAllQueryable().Where(p => p.RecruitEmployeeCode == employeeCode).Select(p => new RecruitEmployeeTrainingDto()
            {
                RecruitEmployeeTrainingCode = p.RecruitEmployeeTrainingCode,
                RecruitEmployeeCode = p.RecruitEmployeeCode,
                TrainingCompanyName = p.TrainingCompanyName,
                TrainingAddress = p.TrainingAddress,
                TrainingHours = p.TrainingHours,
                FromDate = p.FromDate,
                ToDate = p.ToDate,
                CertificateFilePath = p.CertificateFilePath,
            }).ToList();
        }

        public RecruitEmployeeTrainingDto GetById(int id)
        {
            var entityUser = _unitOfWork.Repository<RecRecruitEmployeeTraining>().GetById(id);

            return _mapper.Map<RecRecruitEmployeeTraining, RecruitEmployeeTrainingDto>(entityUser);
        }

        public int Save(RecruitEmployeeTrainingDto model)
        {
            _unitOfWork.LogData = LogData;
            // Only the bare file name is stored, e.g. "C:\docs\cert.pdf" becomes "cert.pdf".
            // Delete compares this value with the names of files on disk.
            model.CertificateFilePath = Path.GetFileName(model.CertificateFilePath);
            var entityUser = _mapper.Map<RecRecruitEmployeeTraining>(model);

            if (model.RecruitEmployeeTrainingCode.HasValue)
                _unitOfWork.Repository<RecRecruitEmployeeTraining>().Edit(entityUser.RecruitEmployeeTrainingCode, entityUser);
            else
                _unitOfWork.Repository<RecRecruitEmployeeTraining>().Add(entityUser);

            // The certificate is written only after a commit that changed rows, so a failed save
            // leaves no file behind.
            int commit =  _unitOfWork.Commit();
            if(commit > 0 && model.File != null)
            {
                // The key is copied back after the commit, so for an added row the folder uses the
                // code it received on saving.
                model.RecruitEmployeeTrainingCode=entityUser.RecruitEmployeeTrainingCode;
                CommonFunction.SaveByteFile(model.CertificateFilePath, model.File, model.RecruitEmployeeTrainingCode.Value, "Training");
            }
            return commit;
        }

        public int Delete(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.Repository<RecRecruitEmployeeTraining>().GetById(id);
            _unitOfWork.Repository<RecRecruitEmployeeTraining>().Remove(entity);

            int commit =  _unitOfWork.Commit();
            if(commit > 0)
            {
                // Folders are named by the id padded to seven digits, e.g. 42 gives "0000042",
                // matching the folder the certificate was written to.
                var ttrainingPath = Path.Combine(AppConfiguration.RecruitmentFolder, "Training", id.ToString("0000000"));
                if (Directory.Exists(ttrainingPath))
                {
                    var di = new DirectoryInfo(ttrainingPath);
                    // Only the file named in the deleted row is removed. The folder and any other
                    // files in it stay.
                    var files = di.GetFiles().Where(file => entity.CertificateFilePath == file.Name);
                    foreach (var file in files)
                        file.Delete();
                }
            }

            return commit;
        }      



        #endregion
    }
}
