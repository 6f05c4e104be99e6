using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;

namespace Cyronex.Utility
{
    // Small text and cookie helpers shared by controllers and url builders.
    public class UtilityBLL
    {
        // Writes a cookie that lasts a year.
        public static void WriteCookie(string name, string value)
        {
            HttpCookie cookie = new HttpCookie(name, value);
            cookie.Expires = DateTime.Now.AddYears(1);
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        // First letter in upper case.
        public static string UppercaseFirst(string s)
        {
            if (string.IsNullOrEmpty(s))
                return "";
            return char.ToUpper(s[0]) + s.Substring(1);
        }

        // With allwords, the first letter of every word in upper case.
        public static string UppercaseFirst(string s, bool allwords)
        {
            if (!allwords)
                return UppercaseFirst(s);
            if (string.IsNullOrEmpty(s))
                return "";
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(s);
        }

        // Keeps letters, digits, spaces, hyphens and underscores of a search term.
        public static string CleanSearchTerm(string term)
        {
            if (term == null)
                return "";
            return Regex.Replace(term, @"[^\w\s\-]", "");
        }

        public static string ReplaceSpaceWithHyphin(string text)
        {
            return Regex.Replace(text, @"\s+", "-");
        }

        // Url slug: spaces to "-", characters unsafe in a url path dropped, runs of "-" collapsed.
        public static string ReplaceSpaceWithHyphin_v2(string text)
        {
            text = Regex.Replace(text, @"[^\w\s\-]", "");
            text = Regex.Replace(text, @"[\s\-]+", "-");
            return text.Trim('-');
        }

        // True when the text holds a word longer than 30 characters.
        public static bool isLongWordExist(string text)
        {
            if (string.IsNullOrEmpty(text))
                return false;
            return Regex.IsMatch(text, @"\S{31,}");
        }

        // Friendly age of a date, such as "3 days ago".
        public static string CustomizeDate(DateTime date, DateTime now)
        {
            TimeSpan span = now - date;
            if (span.TotalMinutes < 1) return "just now";
            if (span.TotalHours < 1) return (int)span.TotalMinutes + " minutes ago";
            if (span.TotalDays < 1) return (int)span.TotalHours + " hours ago";
            if (span.TotalDays < 30) return (int)span.TotalDays + " days ago";
            return date.ToString("MMM d, yyyy");
        }

        // null gives "" (mode 0, strings).
        public static string processNull(string text, int mode)
        {
            return text ?? "";
        }

        // Sanitized description text with its runs of line breaks collapsed.
        public static string Process_Content_Text(string text)
        {
            return CompressCodeBreak(text);
        }

        // Plain text of html ("" for none).
        public static string StripHTML(string html, bool trim)
        {
            if (string.IsNullOrEmpty(html)) return "";
            string text = System.Net.WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", " "));
            return trim ? text.Trim() : text;
        }

        // "january" gives 1 ... "december" gives 12; 0 when not a month name
        public static int ReturnMonth(string month)
        {
            DateTime d;
            return DateTime.TryParseExact(month ?? "", "MMMM", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d) ? d.Month : 0;
        }

        public static string ReplaceHyphinWithSpace(string text)
        {
            return text.Replace("-", " ");
        }

        // Collapses runs of line breaks and <br> tags into one.
        public static string CompressCodeBreak(string text)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            text = Regex.Replace(text, @"(\r?\n){2,}", "\n");
            return Regex.Replace(text, @"(<br\s*/?>\s*){2,}", "<br />", RegexOptions.IgnoreCase);
        }
    }
}
