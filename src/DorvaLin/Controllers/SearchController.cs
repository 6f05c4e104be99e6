/*
 * Builds the search results page model from a term in the URL, optionally records the cleaned term
 * as a stored tag, and turns posted search forms into redirects. A posted query from `query` is
 * cleaned and URL-encoded into a search/result/ URL. `result` then reads that URL, URL-decodes it
 * and cleans it again before filling the view model. `wiki` instead sends the posted text, encoded
 * but not cleaned, to the glossary route.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;
using Cyronex.Utility;
using Resources;
using Cyronex.Settings;
using Cyronex.BLL;
using Cyronex.Entity;
using Cyronex.models;
using DorvaLin.models.ViewModels.List;

namespace DorvaLin.Controllers
{
    public class searchController : Controller
    {

        /// <summary>
        /// A null term redirects to the site root. Otherwise the term is URL-decoded, trimmed and
        /// cleaned into RawTerm, then cleaned and trimmed a second time into _term. SearchTerm is
        /// _term passed through ReplaceHyphinWithSpace, and _term is also the value that may be
        /// stored.
        /// </summary>
        public ActionResult result(string term)
        {

            ViewBag.title = privebex.searchresult + " | " + Site_Settings.Page_Caption;
            SearchModelView vm = new SearchModelView();
            vm.isSearch = false;

            // Keeps the term exactly as received, before decoding and cleaning; it becomes the
            // first argument of the stored tag, while _term supplies the last.
            string UnClean_Term = term;
     

            if (term != null)
                term = UtilityBLL.CleanSearchTerm(Server.UrlDecode(term).Trim());
            else
                return Redirect("/");


            vm.isSearch = true;
            vm.RawTerm = term;
            string _term = UtilityBLL.CleanSearchTerm(vm.RawTerm).Trim();
            vm.SearchTerm = UtilityBLL.ReplaceHyphinWithSpace(_term);

            // save last 20 searches performed & repetative
            if (Site_Settings.StoreSearches)
            {
                // Only cleaned terms of 4 to 24 characters are stored: a 3-character or a
                // 25-character term is skipped.
                if (_term.Length > 3 && _term.Length < 25)
                {
                    // contain one dot not more than 2   abc or 1, don't save
                    if (DictionaryBLL.Validate_Search_Word(_term.Trim()))
                    {
                        // Terms containing an @ sign are never stored, even when they pass the
                        // word validation.
                        if (!_term.Trim().Contains("@"))
                        {
                            TagEntity objInfo = new TagEntity();
                            objInfo.type = 5;
                            objInfo.tag_type = 1;
                            objInfo.status = 1;
                            objInfo.term = _term.Trim();
                            // The lookup uses type 5, tag_type 1, status 1 and the cleaned term,
                            // so a term already stored with those values is not added a second
                            // time.
                            int existingCount = TagsBLL.Count(objInfo);
                            if (existingCount == 0)
                            {
                                int type = 5; // type set to 5, because its last 30 searches
                                int tag_type = 1; // normal today
                                int afterprocess = 1;
                                int status = 1;

                                // Add takes its arguments in a different order from the entity
                                // fields: raw term, type, status, afterprocess, tag_type, cleaned
                                // term.
                                TagsBLL.Add(UnClean_Term.Trim(), type, status, afterprocess, tag_type, _term.Trim());
                            }
                        }
                    }
                }
            }
            // save last 20 searches performed & repetative

            return View(vm);
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult query(SearchListModel model)
        {
            // The query is cleaned before encoding; result decodes it and cleans it again on
            // arrival.
            return Redirect(Config.GetUrl("search/result/" + Server.UrlEncode(UtilityBLL.CleanSearchTerm(model.Query))));
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult wiki(SearchListModel model)
        {
            // Unlike query, the text is not cleaned before it is URL-encoded into the glossary
            // route.
            return Redirect(Config.GetUrl("glossary/term/" + Server.UrlEncode(model.Query)));
        }

    }
}
