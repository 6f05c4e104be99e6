/*
 * Registers Web API routes: attribute routes first, then a conventional api/{controller}/{id}
 * route in which the id may be left out.
 */
using System.Web.Http;

namespace DorvaLin
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();

            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
