#nullable disable
using AutoMapper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Microsoft.EntityFrameworkCore;
using Models.OnlineRecruitment;
using SST.Dapper;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace BLL.OnlineRecruitment.AppService
{
    /// <summary>
    /// Application service for a recruit employee's references; each write stamps LogData on the
    /// unit of work before committing.
    /// </summary>
    public class RecruitEmployeeReferenceAppService : IRecruitEmployeeReferenceAppService, ILogData
    {
        #region Fields

        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public RecruitEmployeeReferenceAppService(IUnitOfWork unitOfWork, IMapper mapper)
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
        /// Returns every reference of one recruit employee, or an empty list if it has none.
        /// </summary>
        public List<RecruitEmployeeReferenceDto> GetAll(int employeeCode)
        {
            return _unitOfWork.Repository<RecRecruitEmployeeReference>().GetAllQueryable().Where(p=>p.RecruitEmployeeCode == employeeCode).Select(p => new RecruitEmployeeReferenceDto()
            {

                RecruitEmployeeReferenceCode = p.RecruitEmployeeReferenceCode,
                RecruitEmployeeCode = p.RecruitEmployeeCode,
                ReferenceName = p.ReferenceName,
                PhoneNumber = p.PhoneNumber,
                JobDescription = p.JobDescription,
                Email = p.Email,
            }).ToList();
        }

        public RecruitEmployeeReferenceDto GetById(int id)
        {
            var entityUser = _unitOfWork.Repository<RecRecruitEmployeeReference>().GetById(id);

            return _mapper.Map<RecRecruitEmployeeReference, RecruitEmployeeReferenceDto>(entityUser);
        }

        public int Save(RecruitEmployeeReferenceDto model)
        {
            // LogData is handed to the unit of work before the commit so that the commit can log
            // it.
            _unitOfWork.LogData = LogData;
            var entityUser = _mapper.Map<RecRecruitEmployeeReference>(model);

            // A set reference code means an edit of that row; a null code inserts a new one.
            if (model.RecruitEmployeeReferenceCode.HasValue)
                _unitOfWork.Repository<RecRecruitEmployeeReference>().Edit(entityUser.RecruitEmployeeReferenceCode, entityUser);
            else
                _unitOfWork.Repository<RecRecruitEmployeeReference>().Add(entityUser);

            return _unitOfWork.Commit();
        }

        /// <summary>
        /// The returned value is what Commit reports for the removal of the row with this id.
        /// </summary>
        public int Delete(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.Repository<RecRecruitEmployeeReference>().GetById(id);
            _unitOfWork.Repository<RecRecruitEmployeeReference>().Remove(entity);

            return _unitOfWork.Commit();
        }



        #endregion
    }
}
