/*
 * Holds what an account page shows: the user, whether one exists, an alert message with its type,
 * and two menu indexes.
 */
using Cyronex.Utility;

namespace DorvaLin.Areas.account.models
{
    public class AccountViewModel
    {
        public bool isExist { get; set; }

        public Cyronex.Entity.UserDataEntity User { get; set; }
        public string Message { get; set; }

        public AlertTypes AlertType { get; set; }

        public int TopMenuIndex { get; set; }
        public int MainMenuIndex { get; set; }
    }
}
