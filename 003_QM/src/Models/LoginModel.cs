/*
 * Carries a user name, a password and a RememberMe flag; no validation attributes are applied.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.OleDb;

namespace QM.Models
{
    public class LoginModel
    {

        public string UserName { get; set; }
        public string Password { get; set; }
        public bool RememberMe { get; set; }

    }

}
