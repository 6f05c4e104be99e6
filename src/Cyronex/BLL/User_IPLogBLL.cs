/*
 * Records each distinct pairing of a user name and an IP address once, with the local time it was
 * first seen.
 */
using System;
using System.Linq;
using DorvaLin.Framework;
using Cyronex.EntityFramework;

namespace Cyronex.BLL
{
    public class User_IPLogBLL
    {

        // log the ip address of a user once
        public static void Process_Ipaddress_Log(string username, string ipaddress)
        {

            using (var m = new mvcportalEntities())
            {

                // An existing pair adds and saves nothing, so date_added keeps the first time that
                // address appeared for the user.
                if (!m.users_ipaddress.Where(p => p.username == username && p.ipaddress == ipaddress).Any())
                {
                    var item = new users_ipaddress()
                    {
                        username = username,
                        ipaddress = ipaddress,
                        date_added = DateTime.Now
                    };
                    m.Entry(item).State = System.Data.Entity.EntityState.Added;
                    DataBLL.SaveChanges(m);
                }

            }

        }

    }
}
