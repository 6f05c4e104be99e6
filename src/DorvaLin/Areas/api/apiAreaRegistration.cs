/*
 * Registers the api MVC area, routing api/{controller}/{action}/{id} to controllers in the
 * DorvaLin.Areas.api.Controllers namespace.
 */
using System.Web.Mvc;

namespace DorvaLin.Areas.api
{
    public class apiAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "api";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // The namespace list stops routing from picking same-named controllers in other areas.
            // A bare api/ URL targets a controller named default with action Index.
            context.MapRoute(
                "api_default",
                "api/{controller}/{action}/{id}",
                new { controller = "default", action = "Index", id = UrlParameter.Optional },
                namespaces: new[] { "DorvaLin.Areas.api.Controllers" }
            );
        }
    }
}
