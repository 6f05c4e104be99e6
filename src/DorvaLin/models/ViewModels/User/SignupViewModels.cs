/*
 * Defines sign-up and activation form models; only UserName, Email and Password carry validation
 * attributes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Cyronex.Utility;

namespace DorvaLin.models.ViewModels.User
{
    // Sign-up form, also the admin's create-member form.
    public class UserSignupViewModel
    {
        [Required]
        public string UserName { get; set; }

        [Required]
        [EmailAddress]
        public string Email { get; set; }

        /// <summary>
        /// DataType.Password only hints at rendering a masked field; it adds no check on the value.
        /// </summary>
        [Required]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        public string Type { get; set; }
        public bool isAdmin { get; set; }
        public bool isBlocked { get; set; }
        public Dictionary<string, string> AccountTypes { get; set; }
        public string Message { get; set; }
        public AlertTypes AlertType { get; set; }
    }

    /// <summary>
    /// Holds only a message string for the activation page.
    /// </summary>
    public class ActivateAccountViewModel
    {
        public string Message { get; set; }
    }
}
