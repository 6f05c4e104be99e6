/*
 * Builds label-to-value maps for selection lists, taking the labels from the privebex resources.
 */
using System.Collections.Generic;
using Resources;

namespace Cyronex.Utility
{
    public class GeneralTypes
    {
        // Account types (label, users.type value); isall adds an "All" entry.
        public static Dictionary<string, string> AccountTypes(bool isall)
        {
            // Labels are the keys, so two resources with the same text would make Add throw.
            var types = new Dictionary<string, string>();
            if (isall)
                types.Add(privebex.all, "-1");
            types.Add(privebex.normal, "0");
            types.Add(privebex.administrator, "1");
            types.Add(privebex.paid, "2");
            return types;
        }
    }
}
