/*
 * Turns a total page count and the current page into the page numbers to show as links, in display
 * order, as boxed ints. The first method gives a window of consecutive pages around the current
 * page, slid inward at either end. The second gives close neighbours plus pages at growing
 * distances on both sides, so far pages are reached in few jumps.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Cyronex.Utility
{
    public class Pagination_Process
    {
        public Pagination_Process()
        {
        }

        /// <summary>
        /// With no more pages than Total_Links every page is listed; otherwise the window spans
        /// floor(Total_Links/2) pages on each side of SelectedPage, so an odd Total_Links gives
        /// exactly that many links.
        /// </summary>
        public static ArrayList Return_Pagination_Link(int TotalPages, int Total_Links, int SelectedPage)
        {

            int i = 0;
            ArrayList rslt = new ArrayList();
            if (TotalPages <= Total_Links)
            {
                for (i = 1; i <= TotalPages; i++)
                {

                    rslt.Add(i);
                }
            }
            else
            {
                int start_page = SelectedPage - (int)(Math.Floor(Total_Links / 2d)); // initial start page integer
                int end_page = SelectedPage + (int)(Math.Floor(Total_Links / 2d)); // initial end page integer
                //Readjust the initial start and end pages if they fall outside the valid range.
                
                if (start_page < 1) //Is the start number less than 1?
                {
                    // Shift the end page forward by the number of pages missing before page 1.
                    end_page += 1 - start_page;
                    start_page = 1;
                }

                // Example: TotalPages 20, Total_Links 5, SelectedPage 19 gives 17..21; the end is
                // one too far, so the window becomes 16..20. SelectedPage 2 gives 0..4, which the
                // check above has already moved to 1..5.
                if (end_page > TotalPages)
                {
                    // Shift the start page back by the number of pages beyond the last page.
                    start_page -= end_page - TotalPages;

                    end_page = TotalPages;
                }

                i = start_page;
                for (; i <= end_page; i++)
                {
                    rslt.Add(i);
                }

            }


            return rslt;


        }



        /// <summary>
        /// Page 1 lists pages 1 to 7, then jumps forward. Any later page lists the pages at offsets
        /// 997, 497, 97, 47, 7, 3, 2 and 1 before it, then itself, then the same offsets after it.
        /// A zero or negative SelectedPage matches neither branch and yields an empty list.
        /// </summary>
        public static ArrayList Return_Pagination_Link_v2(int TotalPages, int SelectedPage)
        {
            int i = 0;
            int start = 0;
            ArrayList before_array = new ArrayList();
            ArrayList after_array = new ArrayList();
            ArrayList rslt = new ArrayList();
            int[] skipvalue = new int[] { 4, 40, 50, 400, 500, 4000, 5000, 40000, 50000 };
            int[] prepare = new int[] {1, 1, 1,  4, 40, 50, 400, 500, 4000, 5000, 40000, 50000 };

            if (SelectedPage == 1)
            {
                // Example with TotalPages 60: pages 1..7, then 7+4=11, 11+40=51, and 51+50=101,
                // which is clamped to 60. Later steps start from 60 and clamp back, so the list is
                // 1..7, 11, 51, 60.
                for (i = 1; i <= 16; i++)
                {
                    if (i <= 7)
                        start = i;
                    else
                        start = start + skipvalue[i - 8];

                    if (start > TotalPages) start = TotalPages;

                    if (!(rslt.Contains(start)))
                        rslt.Add(start);
                }
            }

            if (SelectedPage > 1)
            {
                if (TotalPages <= 16)
                {
                    for (i = 1; i <= 16; i++)
                    {
                        start = i;
                        if (start > TotalPages) start = TotalPages;

                        if (!(rslt.Contains(start)))
                            rslt.Add(start);
                    }
                }
                else
                {
                    for (i = 0; i <= 7; i++)
                    {
                        if (start == 0)
                            start = SelectedPage - prepare[i];
                        else
                            start = start - prepare[i];


                        // Offsets that reach zero or below are dropped, so a page near the start
                        // gets fewer earlier links.
                        if (start > 0)
                        {
                            if (!(before_array.Contains(start)) && start != SelectedPage)
                                before_array.Add(start);

                            
                        }

                        
                    }

                    start = 0;
                    for (i = 0; i <= 7; i++)
                    {
                        if (start == 0)
                            start = SelectedPage + prepare[i];
                        else
                            start = start + prepare[i];

                        // Later pages are clamped to the last page rather than dropped; Contains
                        // stops repeats.
                        if (start > TotalPages) start = TotalPages;

                        if (!(after_array.Contains(start)) && start != SelectedPage)
                            after_array.Add(start);

                    }

                    // before_array was filled nearest first, so it is walked backwards to give
                    // ascending order. Example: SelectedPage 50 of 100 gives 3, 43, 47, 48, 49,
                    // 50, 51, 52, 53, 57, 97, 100.
                    for (i = 0; i <= before_array.Count - 1; i++)
                    {
                        int idx = before_array.Count - 1 - i;
                        if (!(rslt.Contains(before_array[idx])))
                            rslt.Add(before_array[idx]);
                    }

                    if (!(rslt.Contains(SelectedPage)))
                        rslt.Add(SelectedPage);


                    for (i = 0; i <= after_array.Count - 1; i++)
                    {
                        if (!(rslt.Contains(after_array[i])))
                            rslt.Add(after_array[i]);
                    }

                }
            }


            return rslt;


        }


    }
}
