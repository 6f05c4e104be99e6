/*
 * Two models for sign-in through outside accounts. One keeps the return URL for the list of
 * providers. The other holds the names, email, picture, gender, issuer and access token that a
 * provider hands back, plus a message and alert type for telling the user how sign-in went.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using Cyronex.Utility;
using Cyronex.Settings;

namespace DorvaLin.models.ViewModels.User
{
    #region ExternalLoginListViewModel
    public class ExternalLoginListViewModel
    {
        public string ReturnUrl { get; set; }
    }
    #endregion

    #region ExternalAuthModelView
    public class ExternalAuthModelView
    {
        public string UserName { get; set; }
        public string NameIdentifier { get; set; }
        public string GivenName { get; set; }
        public string SurName { get; set; }
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public string Issuer { get; set; }
        public string AccessToken { get; set; }
        public string PictureUrl { get; set; }
        public string Gender { get; set; }
        public string Picture { get; set; }
        public string Message { get; set;}
        public AlertTypes AlertType { get; set; }
    }
    #endregion
}
