/*
 * Admin JSON API for ad slots. Each action reads its JSON body from the request stream and
 * deserializes it with Json.NET. load first seeds a default set of slots when none exist, then
 * returns the requested slots plus a total count. getinfo returns the first match for a posted
 * filter. proc updates an existing slot's script or adds a new slot. action passes a list of slots
 * to AdsBLL.ProcessAction. Because AddDefaultAds runs on every load, the first listing fills an
 * empty store.
 */
using System.IO;
using System.Web.Mvc;
using System.Collections.Generic;
using Cyronex.Entity;
using Cyronex.BLL;
using Cyronex.Utility;
using Newtonsoft.Json;

namespace DorvaLin.Areas.api.Controllers
{
    [MasterEventAuthorization(Roles = "Admin")]
    public class adsController : Controller
    {
        public ActionResult load()
        {

            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            // An empty body deserializes to null, and m.order below then throws a
            // NullReferenceException.
            AdEntity m = JsonConvert.DeserializeObject<AdEntity>(jsondata);

            // add the default ad slots when there are none
            AddDefaultAds();
            // The sort column and direction are joined with a space. For example, order "name" and
            // direction "desc" give "name desc", and a null direction leaves "name ".
            m.order = m.order + " " + m.direction;
            List<AdEntity> lstAds = AdsBLL.Load(m);
            int Count = 0;
            // The total is computed only when no specific adid is requested. For a single-slot
            // lookup, totalrows stays 0.
            if (m.adid == 0)
                Count = AdsBLL.Count(m);
            return Json(new
            {
                lstInfo = lstAds,
                totalrows = Count
            });
        }

        public ActionResult getinfo()
        {
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            // The body is a JSON array, and only its first element is used as the filter; an empty
            // array makes l[0] throw.
            List<AdEntity> l = JsonConvert.DeserializeObject<List<AdEntity>>(jsondata);
            List<AdEntity> lstAds = AdsBLL.Load(l[0]);
            // When nothing matches, an error object is returned in place of a model, so callers
            // must check for a status field.
            if (lstAds.Count == 0)
                return Json(new { status = "error", message = "No record found" });
            return Json(new
            {
                model = lstAds[0],


            });
        }

        public ActionResult proc()
        {
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            AdEntity d = JsonConvert.DeserializeObject<AdEntity>(jsondata);

            // A positive adid means an existing slot. Only its adscript field is rewritten, with
            // null stored as "", and name and type stay as they were. A zero or negative adid adds
            // a new slot from name, adscript and type.
            if (d.adid > 0)
            {
                // updating item  
                AdsBLL.Update_Field_V3(d.adid, d.adscript ?? "", "adscript");
                // updating item ends

            }
            else
            {
                // adding item
                AdsBLL.Add_Script(d.name, d.adscript, d.type);

            }

            // The reply carries id 0 whether the slot was updated or added, so it never reports
            // the new slot's id.
            return Json(new
            {
                status = "success",
                id = 0,
                msg = "Record processed successfully"
            });
        }

        // for performing specific actions
        public ActionResult action()
        {
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            List<AdEntity> ii = JsonConvert.DeserializeObject<List<AdEntity>>(jsondata);
            AdsBLL.ProcessAction(ii);
            return Json(new
            {
                status = "success",
                msg = "Operation performed successfully"
            });
        }

        /// <summary>
        /// Seeds twelve sizes, three horizontal, three vertical and six square. Each size is added
        /// once with type 0 and once with type 1, giving 24 slots with placeholder script text.
        /// This happens only when AdsBLL.Count_Script() returns false.
        /// </summary>
        private void AddDefaultAds()
        {
          
            // if no ad exists, then populate default values
            if (!AdsBLL.Count_Script())
            {
 
                // The two type codes are passed straight to Add_Script, so each size gets one slot
                // per code.
                int adtype2 = 1;
                int adtype1 = 0;

                // horizontal
                AdsBLL.Add_Script("Horizontal - 728x90", "no script", adtype1);
                AdsBLL.Add_Script("Horizontal - 728x90", "no script", adtype2);

                AdsBLL.Add_Script("Horizontal - 468x60", "no script", adtype1);
                AdsBLL.Add_Script("Horizontal - 468x60", "no script", adtype2);

                AdsBLL.Add_Script("Horizontal - 234x60", "no script", adtype1);
                AdsBLL.Add_Script("Horizontal - 234x60", "no script", adtype2);

                // Vertical
                AdsBLL.Add_Script("Vertical - 120x600", "no script", adtype1);
                AdsBLL.Add_Script("Vertical - 120x600", "no script", adtype2);

                AdsBLL.Add_Script("Vertical - 160x600", "no script", adtype1);
                AdsBLL.Add_Script("Vertical - 160x600", "no script", adtype2);

                AdsBLL.Add_Script("Vertical - 120x240", "no script", adtype1);
                AdsBLL.Add_Script("Vertical - 120x240", "no script", adtype2);


                // square

                AdsBLL.Add_Script("Square - 336x280", "no script", adtype1);
                AdsBLL.Add_Script("Square - 336x280", "no script", adtype2);

                AdsBLL.Add_Script("Square - 300x250", "no script", adtype1);
                AdsBLL.Add_Script("Square - 300x250", "no script", adtype2);

                AdsBLL.Add_Script("Square - 250x250", "no script", adtype1);
                AdsBLL.Add_Script("Square - 250x250", "no script", adtype2);

                AdsBLL.Add_Script("Square - 200x200", "no script", adtype1);
                AdsBLL.Add_Script("Square - 200x200", "no script", adtype2);


                AdsBLL.Add_Script("Square - 180x150", "no script", adtype1);
                AdsBLL.Add_Script("Square - 180x150", "no script", adtype2);

                AdsBLL.Add_Script("Square - 125x125", "no script", adtype1);
                AdsBLL.Add_Script("Square - 125x125", "no script", adtype2);

            }

          

        }

    }
}
