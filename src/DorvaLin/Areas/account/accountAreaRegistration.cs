/*
 * Registers the URL routes of the account area with ASP.NET MVC, which calls RegisterArea when the
 * application runs its area registrations. Routes are tried in the order they are added, so the
 * fixed-action routes for liked and favourite lists, answer editing and group management come
 * first and the catch-all account_default route comes last. Every route limits controller lookup
 * to the DorvaLin.Areas.account.Controllers namespace, so a controller with the same name elsewhere
 * in the application is not picked.
 */
using System.Web.Mvc;

namespace DorvaLin.Areas.account
{
    /// <summary>
    /// MVC finds this class by reflection because it derives from AreaRegistration, so nothing else
    /// has to reference it.
    /// </summary>
    public class accountAreaRegistration : AreaRegistration
    {
        /// <summary>
        /// MVC stores this name as the area route value and looks for views under Areas/account, so
        /// the name has to match that folder.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return "account";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {

            // The answer and the question arrive as two separate segments, aid and qid. A URL such
            // as account/qa/editans/12/34 has one segment more than the default route allows after
            // the action, so it can only be reached through this route.
            context.MapRoute(
               null,
                "account/qa/editans/{aid}/{qid}",
                new { controller = "qa", action = "editans" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            // The {id} here, and in the other liked and favorites routes, has no default. A URL
            // like account/blogs/liked with no id therefore skips these routes and is handled by
            // account_default, with id left empty.
            context.MapRoute(
                null,
                "account/blogs/liked/{id}",
                new { controller = "blogs", action = "liked" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            context.MapRoute(
                null,
                "account/albums/liked/{id}",
                new { controller = "albums", action = "liked" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            context.MapRoute(
                null,
                "account/albums/favorites/{id}",
                new { controller = "albums", action = "favorites" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            context.MapRoute(
                null,
                "account/audio/liked/{id}",
                new { controller = "audio", action = "liked" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            context.MapRoute(
                null,
                "account/audio/favorites/{id}",
                new { controller = "audio", action = "favorites" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            context.MapRoute(
                null,
                "account/videos/liked/{id}",
                new { controller = "videos", action = "liked" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            context.MapRoute(
                null,
                "account/videos/favorites/{id}",
                new { controller = "videos", action = "favorites" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            context.MapRoute(
                null,
                "account/photos/liked/{id}",
                new { controller = "photos", action = "liked" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            context.MapRoute(
                null,
                "account/photos/favorites/{id}",
                new { controller = "photos", action = "favorites" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            context.MapRoute(
                null,
                "account/groups/own/{id}",
                new { controller = "groups", action = "own" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            // Each group management action has a one-segment route and a two-segment route. The
            // second adds pid: account/groups/manageUserBLL/3/2 gives id 3 and pid 2, which the
            // default route could not carry.
            context.MapRoute(
                null,
                "account/groups/manageUserBLL/{id}",
                new { controller = "groups", action = "manageUserBLL" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );
            context.MapRoute(
                null,
                "account/groups/manageUserBLL/{id}/{pid}",
                new { controller = "groups", action = "manageUserBLL" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );
            context.MapRoute(
                null,
                "account/groups/managevideos/{id}",
                new { controller = "groups", action = "managevideos" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );
            context.MapRoute(
                null,
                "account/groups/managevideos/{id}/{pid}",
                new { controller = "groups", action = "managevideos" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );
            context.MapRoute(
                null,
                "account/groups/managephotos/{id}",
                new { controller = "groups", action = "managephotos" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );
            context.MapRoute(
                null,
                "account/groups/managephotos/{id}/{pid}",
                new { controller = "groups", action = "managephotos" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );
            context.MapRoute(
                null,
                "account/groups/manageqa/{id}",
                new { controller = "groups", action = "manageqa" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );
            context.MapRoute(
                null,
                "account/groups/manageqa/{id}/{pid}",
                new { controller = "groups", action = "manageqa" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );
            context.MapRoute(
                null,
                "account/groups/managetopics/{id}",
                new { controller = "groups", action = "managetopics" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );
            context.MapRoute(
                null,
                "account/groups/managetopics/{id}/{pid}",
                new { controller = "groups", action = "managetopics" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );
            context.MapRoute(
                null,
                "account/groups/manageposts/{id}",
                new { controller = "groups", action = "manageposts" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );
            context.MapRoute(
                null,
                "account/groups/manageposts/{id}/{pid}",
                new { controller = "groups", action = "manageposts" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            context.MapRoute(
                null,
                "account/qa/liked/{id}",
                new { controller = "qa", action = "liked" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            context.MapRoute(
                null,
                "account/qa/favorites/{id}",
                new { controller = "qa", action = "favorites" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            // The answers list follows the same id-only pattern; editans above is the only qa
            // route that takes two values.
            context.MapRoute(
                null,
                "account/qa/answers/{id}",
                new { controller = "qa", action = "answers" },
                new[] { "DorvaLin.Areas.account.Controllers" }
            );

            // This route is registered last because it matches almost any account URL. The bare
            // path account goes to the default controller's Index, and account/blogs goes to
            // blogs/Index with id optional. It is the only named route, so links can be built
            // against it by name.
            context.MapRoute(
                "account_default",
                "account/{controller}/{action}/{id}",
                new { controller = "default", action = "Index", id = UrlParameter.Optional },
                namespaces: new[] { "DorvaLin.Areas.account.Controllers" }
            );
        }
    }
}
