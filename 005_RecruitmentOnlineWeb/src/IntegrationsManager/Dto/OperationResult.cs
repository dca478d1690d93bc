using System;
using System.Collections.Generic;

namespace RecruitmentOnlineWeb.IntegrationsManager.Dto
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class OperationResult
    {
        public bool Success { get; set; }

        public string Message { get; set; }
    }
}
