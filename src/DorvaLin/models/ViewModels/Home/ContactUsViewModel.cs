using System.ComponentModel.DataAnnotations;
using Cyronex.Utility;

namespace Cyronex.models
{
    // The contact form, with the message and alert type shown above it.
    public class ContactUsViewModel
    {
        [Required(ErrorMessage = "Enter your name")]
        public string SenderName { get; set; }

        public string PhoneNumber { get; set; }

        [Required(ErrorMessage = "Enter your email address")]
        [EmailAddress(ErrorMessage = "Enter a valid email address")]
        public string EmailAddress { get; set; }

        [Required(ErrorMessage = "Enter your message")]
        public string Body { get; set; }

        public string Message { get; set; }
        public AlertTypes AlertType { get; set; }
    }
}
