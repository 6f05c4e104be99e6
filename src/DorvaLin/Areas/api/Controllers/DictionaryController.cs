/*
 * JSON API for dictionary entries, using the same read-body, deserialize and call-BLL steps as the
 * other api controllers. load lists entries with a count, and getinfo fetches one entry by the
 * first posted filter. proc rejects a duplicate value before it updates or adds anything. action
 * forwards a list to DictionaryBLL.ProcessAction.
 */
using System;
using System.IO;
using System.Web.Mvc;
using System.Collections.Generic;
 
using Cyronex.Entity;
using Cyronex.BLL;
 
using Newtonsoft.Json;
namespace DorvaLin.Areas.api.Controllers
{

    public class dictionaryController : Controller
    {
        public ActionResult load()
        {

            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            DictionaryEntity m = JsonConvert.DeserializeObject<DictionaryEntity>(jsondata);
            // Direction is appended only when order does not already contain "asc" or "desc". For
            // example, "name" with "desc" becomes "name desc", while "name asc" is kept unchanged.
            // The test is a substring match, so an order such as "description" also skips the
            // direction.
            if(!m.order.Contains("asc") && !m.order.Contains("desc"))
            m.order = m.order + " " + m.direction;
            List<DictionaryEntity> lstDictionary = DictionaryBLL.Load(m);
            int Count = 0;
            // An id of 0 marks a list request, and only then is the total counted.
            if (m.id == 0)
                Count = DictionaryBLL.Count(m);
            return Json(new
            {
                lstInfo = lstDictionary,
                totalrows = Count
            });
        }

        public ActionResult getinfo()
        {
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            List<DictionaryEntity> l = JsonConvert.DeserializeObject<List<DictionaryEntity>>(jsondata);
            List<DictionaryEntity> lstDictionary = DictionaryBLL.Load(l[0]);
            // When nothing matches, an error object is returned in place of a model.
            if (lstDictionary.Count == 0)
                return Json(new { status = "error", message = "No record found" });
            return Json(new
            {
                model = lstDictionary[0],

            });
        }

        public ActionResult proc()
        {
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            DictionaryEntity d = JsonConvert.DeserializeObject<DictionaryEntity>(jsondata);

            
            // The duplicate check runs before both update and add, and receives the entry's own id
            // along with value and type. When it returns true, nothing is written.
            if (DictionaryBLL.CheckValue(d.value,d.type,d.id))
            {
               return Json(new
                {
                    status = "error",
                    msg = "Value already exist"
                });

            }
            else
            {
                // The entity that Add returns replaces d, so the reply's item is the stored
                // entity, while an update echoes the posted one.
                if (d.id > 0)
                {
                    // updating item
                    DictionaryBLL.Update(d);
                }
                else
                {
                    // adding item
                     d = DictionaryBLL.Add(d);
                }

                return Json(new
                {
                    status = "success",
                    item = d,
                    msg = "Record processed successfully"
                });
            }
        }

        // for performing specific actions
        public ActionResult action()
        {
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            List<DictionaryEntity> ii = JsonConvert.DeserializeObject<List<DictionaryEntity>>(jsondata);
            DictionaryBLL.ProcessAction(ii);
            return Json(new
            {
                status = "success",
                msg = "Operation performed successfully"
            });
        }


    }
}
