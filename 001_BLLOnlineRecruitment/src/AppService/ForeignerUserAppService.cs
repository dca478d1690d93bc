using AutoMapper;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Models.OnlineRecruitment;
using Models.OnlineRecruitment.Resource;
using DALTATO.Dapper;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods;

namespace BLL.OnlineRecruitment.AppService
{
    public class ForeignerUserAppService : IForeignerUserAppService, ILogData
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly IMapper _mapper;

        public ForeignerUserAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public LogData LogData { get; set; }

        public ForeignerUserDto GetById(int foreignerUserCode)
        {
            var entity = _unitOfWork.Repository<ForeignerUser>().GetById(foreignerUserCode);
            return _mapper.Map<ForeignerUser, ForeignerUserDto>(entity);
        }

        /// <summary>
        /// Sets IsActive to true and returns the commit count. An already active user is still
        /// edited and committed again.
        /// </summary>
        public int UpdateForeignerUser(int foreignerUserCode)
        {
            _unitOfWork.LogData = LogData;

            var foreignerUser = _unitOfWork.Repository<ForeignerUser>().GetById(foreignerUserCode);
            foreignerUser.IsActive = true;

            _unitOfWork.Repository<ForeignerUser>().Edit(foreignerUser.ForeignerUserCode, foreignerUser);

            return _unitOfWork.Commit();
        }
    }
}
