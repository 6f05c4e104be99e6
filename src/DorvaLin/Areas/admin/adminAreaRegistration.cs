/*
 * Registers the admin MVC area, so URLs of the form admin/{controller}/{action}/{id} reach
 * controllers in the DorvaLin.Areas.admin.Controllers namespace.
 */
using System.Web.Mvc;

namespace DorvaLin.Areas.admin
{
    public class adminAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "admin";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // A bare admin/ URL resolves to defaultController.Index. The namespace restriction
            // stops same-named controllers in other areas from matching these routes.
            context.MapRoute(
                "admin_default",
                "admin/{controller}/{action}/{id}",
                new { controller = "default", action = "Index", id = UrlParameter.Optional },
                namespaces: new[] { "DorvaLin.Areas.admin.Controllers" }
            );
        }
    }
}
