using System;
using System.Collections.Generic;

namespace Models.Common
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class ChangePasswordModel
    {
        public int SecurityUserCode { get; set; }

        public string OldPassword { get; set; }

        public string Password { get; set; }

        public string ConfirmPassword { get; set; }

        public string UserName { get; set; }
    }
}
