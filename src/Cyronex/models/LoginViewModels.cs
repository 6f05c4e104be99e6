/*
 * Three form models for signing in, asking for a reset and setting a new password; their
 * [Required] attributes feed MVC model validation, whose messages ValidationError.HasErrors can
 * join into one string, while Message and AlertType carry feedback back to the view.
 */
using System.ComponentModel.DataAnnotations;
using Cyronex.Utility;

namespace Cyronex.models
{
    // Sign-in form.
    public class UserLoginViewModel
    {
        [Required]
        public string UserName { get; set; }

        [Required]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        public bool RememberMe { get; set; }
        public string Message { get; set; }
        public AlertTypes AlertType { get; set; }
    }

    // Forgot-password form: a user name or an e-mail address.
    public class ForgotViewModel
    {
        [Required]
        public string UserName { get; set; }

        public string Message { get; set; }
        public AlertTypes AlertType { get; set; }
    }

    // New-password form reached from the e-mailed link.
    public class UpdatePasswordModelView
    {
        /// <summary>
        /// UserName has no [Required], so this model validates with only a password.
        /// </summary>
        public string UserName { get; set; }

        [Required]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        public string Message { get; set; }
        public AlertTypes AlertType { get; set; }
    }
}
