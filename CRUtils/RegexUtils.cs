using System.Text.RegularExpressions;

namespace CRUtils
{
    public static class RegexUtils
    {
        public static string removeSpaces(string i_str)
        {
            return Regex.Replace(i_str, @"\s", "");
        }

        public static MatchCollection get_regex_match_collection(string i_input, string i_pattern)
        {
            return Regex.Matches(i_input, i_pattern);
        }

        public static Match get_regexp_match(string i_input, string i_pattern)
        {
            return Regex.Match(i_input, i_pattern);
        }

        public static string get_regexp_match_val(string i_input, string i_pattern, int i_group)
        {
            return get_regexp_match(i_input, i_pattern).Groups[i_group].Value;
        }

        public static bool regexp_match(string i_input, string i_pattern)
        {
            return Regex.IsMatch(i_input, i_pattern);
        }
    }

    public static class HtmlUtils
    {
        public static string getTitleForHTMLPage(string i_html)
        {
            Match match = Regex.Match(i_html, @"<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return match.Groups[1].Value.Trim();
        }
    }
}
