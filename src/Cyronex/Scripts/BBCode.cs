/*
 * Turns BBCode into HTML through fixed regex replacements, then turns newlines into <br />.
 */
using System.Text.RegularExpressions;

namespace Cyronex.Scripts
{
    // Converts BBCode markup ([b], [i], [u], [url], [img], [quote]) to HTML.
    public class BBCode
    {
        public static string MakeHtml(string text)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            // $2 copies the matched letter, so [B] becomes <B> and [/i] becomes </i>.
            text = Regex.Replace(text, @"\[(/?)(b|i|u)\]", "<$1$2>", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\[(/?)quote\]", "<$1blockquote>", RegexOptions.IgnoreCase);
            // The lazy (.*?) keeps two links on one line apart; the target stops at the first ']'
            // and never holds a quote.
            text = Regex.Replace(text, @"\[url=([^\]""]+)\](.*?)\[/url\]", "<a href=\"$1\">$2</a>", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\[url\]([^\[""]+)\[/url\]", "<a href=\"$1\">$1</a>", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\[img\]([^\[""]+)\[/img\]", "<img src=\"$1\" alt=\"\" />", RegexOptions.IgnoreCase);
            return text.Replace("\n", "<br />");
        }
    }
}
