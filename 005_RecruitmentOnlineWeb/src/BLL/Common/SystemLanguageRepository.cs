using System.Collections.Generic;
using System.Linq;
using Models.Base;
using Models.Common;
using SST.Dapper;

namespace BLL.Common
{
    /// <summary>
    /// The branch's languages (table SystemLanguage).
    /// </summary>
    public class SystemLanguageRepository
    {
        private readonly string _connectionString;

        public SystemLanguageRepository(string connectionString, Languages language)
        {
            _connectionString = connectionString;
        }

        public List<SystemLanguageModel> GetActiveSystemLanguage()
        {
            return DapperDataLayer.Query<SystemLanguageModel>(_connectionString, "SELECT * FROM SystemLanguage WHERE IsActive = 1 ORDER BY LanguageCode").ToList();
        }

        /// <summary>
        /// The language of a culture name such as "ar-EG" or "en": its first two letters are the symbol.
        /// </summary>
        public SystemLanguageModel GetLanguageBySymbol(string symbol)
        {
            var code = (symbol ?? "").Split('-')[0];
            return DapperDataLayer.Query<SystemLanguageModel>(_connectionString, "SELECT * FROM SystemLanguage WHERE Symbol = @Symbol", new Dictionary<string, object> { { "Symbol", code } }).FirstOrDefault();
        }
    }
}
