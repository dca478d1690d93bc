using System;
using System.Collections.Generic;

namespace Models.Common
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class ForgotPasswordModel
    {
        public string Email { get; set; }

        public string UserName { get; set; }
    }
}
