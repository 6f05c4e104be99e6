/*
 * Authorizes an action or controller and decides what a failing request gets: a 401 when nobody is
 * signed in, otherwise a permission-denied view, while SuperUser role members pass anyway. For
 * every request let through, it limits shared caching and hooks a callback into the output cache,
 * so a copy cached for one allowed user is rechecked before being served again.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Cyronex.Utility
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class MasterEventAuthorizationAttribute : AuthorizeAttribute
    {
        public virtual string MasterName { get; set; }
        public virtual string ViewName { get; set; }
        public MasterEventAuthorizationAttribute()
        {
            // The denied view defaults to one named Error; MasterName stays null unless set on the
            // attribute.
            this.ViewName = "Error";
        }
        /// <summary>
        /// Run by the output cache before it serves a stored copy; the base class's
        /// OnCacheAuthorization rechecks AuthorizeCore for the current request and sets whether the
        /// copy may be used.
        /// </summary>
        protected void CacheValidateHandler(System.Web.HttpContext context, Object data, ref System.Web.HttpValidationStatus validationStatus)
        {
            validationStatus = OnCacheAuthorization(new HttpContextWrapper(context));
        } 
        public override void OnAuthorization(AuthorizationContext filterContext)
        {
            if (filterContext == null)
            {
                throw new ArgumentNullException("filterContext");
            }
            if (this.AuthorizeCore(filterContext.HttpContext))
            {
                // ** IMPORTANT **
                // Since we're performing authorization at the action level, the authorization code runs
                // after the output caching module. In the worst case this could allow an authorized user
                // to cause the page to be cached, then an unauthorized user would later be served the
                // cached page. We work around this by telling proxies not to cache the sensitive page,
                // then we hook our custom authorization code into the caching mechanism so that we have
                // the final say on whether a page should be served from the cache. 
                SetCachePolicy(filterContext);
            }
            else if (!filterContext.HttpContext.User.Identity.IsAuthenticated)
            {
                // With no signed-in user the result is a 401, and any login challenge is left to
                // the rest of the pipeline.
                filterContext.Result = new HttpUnauthorizedResult();
            }
            else if (filterContext.HttpContext.User.IsInRole("SuperUser")) 
            {
                // SuperUser passes even when AuthorizeCore rejects, and gets the same cache
                // limits.
                SetCachePolicy(filterContext);
            }
            else
            {
                // The user is signed in but lacks rights, so the denied page gets its text through
                // the view data keys Heading and Message.
                ViewDataDictionary viewData = new ViewDataDictionary();
                viewData.Add("Heading", "Permission Denied");
                viewData.Add("Message", "You do not have sufficient privileges for this operation.");
                filterContext.Result = new ViewResult
                {
                    MasterName = this.MasterName,
                    ViewName = this.ViewName,
                    ViewData = viewData
                };
            }
        }
        protected void SetCachePolicy(AuthorizationContext filterContext)
        {
            // ** IMPORTANT **
            // Since we're performing authorization at the action level, the authorization code runs
            // after the output caching module. In the worst case this could allow an authorized user
            // to cause the page to be cached, then an unauthorized user would later be served the
            // cached page. We work around this by telling proxies not to cache the sensitive page,
            // then we hook our custom authorization code into the caching mechanism so that we have
            // the final say on whether a page should be served from the cache.
            HttpCachePolicyBase cachePolicy = filterContext.HttpContext.Response.Cache;
            // A zero proxy max age keeps shared caches from storing the protected response.
            cachePolicy.SetProxyMaxAge(new TimeSpan(0));
            cachePolicy.AddValidationCallback(CacheValidateHandler, null /* data */);
        }
    }
}
