/*
 * Holds what the admin dashboard view reads: a folder-existence flag, message text, an alert type
 * and a top menu index.
 */
using Cyronex.Utility;

namespace DorvaLin.Areas.admin.models
{
    public class AdminViewModel
    {
        public bool isExist { set; get; }
        public string Message { set; get; }
        public AlertTypes AlertType { set; get; }
        public int TopMenuIndex { set; get; }
    }
}
