/*
 * Reads the signed-in member's details from a ClaimsPrincipal by scanning every claim for a type
 * ending in a fixed suffix. Each getter returns a default (an empty string or 0) when the user is
 * null or no claim matches. Every getter walks all claims and keeps the last match, so when there
 * are duplicates the final one wins. GetType and isAdmin both rely on GetRole, so roles are read
 * in one place.
 */
using System.Security.Claims;
using Microsoft.AspNet.Identity;
using Microsoft.AspNet.Identity.Owin;
using Microsoft.Owin;
using Microsoft.Owin.Security;
namespace Cyronex.Utility
{
    public class Auth
    {
        public static string GetRole(ClaimsPrincipal user)
        {
            var Role = "";
            if (user != null)
            {
                foreach (var claim in user.Claims)
                {
                    // The suffix test matches both short claim types and URI-style ones. EndsWith
                    // here is case-sensitive.
                    if (claim.Type.EndsWith("role"))
                    {
                        Role = claim.Value;
                    }
                }
            }
            return Role;
        }
        public static long GetUserID(ClaimsPrincipal user)
        {
            long UserID = 0;
            if (user != null)
            {
                foreach (var claim in user.Claims)
                {
                    if (claim.Type.EndsWith("nameidentifier"))
                    {
                        // Convert.ToInt64 throws FormatException on non-numeric text and
                        // OverflowException on values beyond the long range. So a bad identifier
                        // claim makes the whole call fail rather than return 0.
                        UserID = System.Convert.ToInt64(claim.Value);
                    }
                }
            }
            return UserID;
        }
        public static string GetUserName(ClaimsPrincipal user)
        {
            string Name = "";
            if (user != null)
            {
                foreach (var claim in user.Claims)
                {
                    // Any type ending in "name" matches, including ones ending in "givenname" or
                    // "surname", so the result is whichever such claim comes last.
                    if (claim.Type.EndsWith("name"))
                    {
                        Name = claim.Value;
                    }
                }
            }
            return Name;
        }
        public static string GetEmail(ClaimsPrincipal user)
        {
            string Email = "";
            if (user != null)
            {
                foreach (var claim in user.Claims)
                {
                    if (claim.Type.EndsWith("emailaddress"))
                    {
                        Email = claim.Value;
                    }
                }
            }
            return Email;
        }

        public static string GetPictureName(ClaimsPrincipal user)
        {
            string PictureName = "";
            if (user != null)
            {
                foreach (var claim in user.Claims)
                {
                    if (claim.Type.EndsWith("thumbprint"))
                    {
                        PictureName = claim.Value;
                    }
                }
            }
            return PictureName;
        }

        public static int GetType(ClaimsPrincipal user)
        {
            int type = 0;
            string role = GetRole(user);
            // Matching is exact and case-sensitive. For example, "Paid" gives 2, while "paid", an
            // empty role or an unknown role falls through and leaves 0, the same as "User".
            switch (role)
            {
                case "User":
                    type = 0;
                    break;
                case "Admin":
                    type = 1;
                    break;
                case "Paid":
                    type = 2;
                    break;
            }

            return type;
        }
        public static bool isAdmin(ClaimsPrincipal user)
        {
            string role = GetRole(user);
            // This is an exact, case-sensitive comparison, so "admin" returns false.
            if (role == "Admin")
                return true;
            else
                return false;
        }

        // true when the signed-in user is the member of this user name (any case) or an admin
        public static bool isOwner(ClaimsPrincipal user, string username)
        {
            return user != null && user.Identity.IsAuthenticated && (string.Equals(user.Identity.Name, username, System.StringComparison.OrdinalIgnoreCase) || isAdmin(user));
        }

    }
}
