/*
 * Gives views a name=value string that joins the anti-forgery cookie token and form token with a
 * colon, for script calls to send back as one value.
 */
using System;
using System.Web.Helpers;
using System.Web.Mvc;

namespace Cyronex.Utility
{
    public static class AntiForgeryExtension
    {
        public static string RequestVerificationToken(this HtmlHelper helper)
        {
            return String.Format("ncg-request-verification-token={0}", GetTokenHeaderValue());
        }

        private static string GetTokenHeaderValue()
        {
            string cookieToken, formToken;
            AntiForgery.GetTokens(null, out cookieToken, out formToken);
            return cookieToken + ":" + formToken;
        }


    }
}
