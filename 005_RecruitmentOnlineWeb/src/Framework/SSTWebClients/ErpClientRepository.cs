using System.Collections.Generic;
using System.Linq;
using Models.DALTATOWebClients;
using SstBranchModel = Models.SSTWebClients.BranchModel;
using SST.Dapper;

namespace SSTWebClients
{
    /// <summary>
    /// The ERP's clients and their branches, in the owner database (table Branches).
    /// </summary>
    public class ErpClientRepository
    {
        private readonly string _connectionString;

        public ErpClientRepository(string connectionString)
        {
            _connectionString = connectionString;
        }

        public SstBranchModel GetBranchByEncryptedCode(int branchId)
        {
            return DapperDataLayer.Query<SstBranchModel>(_connectionString, "SELECT * FROM Branches WHERE BranchId = @BranchId", new Dictionary<string, object> { { "BranchId", branchId } }).FirstOrDefault();
        }

        /// <summary>
        /// Every branch of the client that owns the given branch.
        /// </summary>
        public List<SstBranchModel> GetBranchListByBranchId(int branchId)
        {
            return DapperDataLayer.Query<SstBranchModel>(_connectionString, "SELECT * FROM Branches WHERE ClientCode = (SELECT ClientCode FROM Branches WHERE BranchId = @BranchId) ORDER BY BranchId", new Dictionary<string, object> { { "BranchId", branchId } }).ToList();
        }
    }
}
