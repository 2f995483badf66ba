/*
 * Tests text against a regular expression, extracts capture groups from the first match or from
 * every match, and supplies built-in patterns for e-mail, postal code, phone, URL, date and year.
 * Null or empty text gives false, null or an empty array, while a null pattern throws.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace dev.core.utils
{
    public static class RegexHelper
    {
        public enum PatternType { eMail, CAP, Phone, Url, Date, Year };
        public static bool IsMatch(string text, string regex)
        {
            if (regex == null) throw new System.ArgumentNullException("regex");

            if (string.IsNullOrEmpty(text))
                return false;

            return Regex.Match(text, regex).Success;
        }
        /// <summary>
        /// Returns group 1 of the first match, e.g. (\d+)-x on 'a 12-x' gives '12'.
        /// </summary>
        public static string RegexMatch(string text, string regex)
        {
            if (regex == null) throw new System.ArgumentNullException("regex");

            if (string.IsNullOrEmpty(text))
                return null;

            Match m = Regex.Match(text, regex);
            if (m.Success)
            {
                return m.Groups[1].Value;
            }
            return null;
        }
        /// <summary>
        /// Returns every numbered group of the first match, skipping group 0, the whole match; e.g.
        /// (\w+)@(\w+) on 'x@y' gives x and y.
        /// </summary>
        public static string[] RegexMatchMultiple(string text, string regex)
        {
            if (regex == null) throw new System.ArgumentNullException("regex");

            if (string.IsNullOrEmpty(text))
                return new string[0];

            Match m = Regex.Match(text, regex);
            if (m.Success)
            {
                List<string> ls = new List<string>();
                Group[] groups = m.Groups.OfType<Group>().ToArray();
                for (int igrp = 1; igrp < groups.Length; igrp++)
                {
                    ls.Add(groups[igrp].Value);
                }
                return ls.ToArray();
            }
            return new string[0];
        }
        /// <summary>
        /// Collects group 1 from each match in order, e.g. (\d) over 'a1b2' gives 1 and 2.
        /// </summary>
        public static string[] RegexMatchAll(string text, string regex)
        {
            if (regex == null) throw new System.ArgumentNullException("regex");

            if (string.IsNullOrEmpty(text))
                return new string[0];

            MatchCollection mc = Regex.Matches(text, regex);
            List<string> result = new List<string>();
            foreach (Match m in mc.OfType<Match>())
            {
                result.Add(m.Groups[1].Value);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Without exact, the patterns rely on word boundaries and are found inside longer text;
        /// exact wraps them in ^ and $, so the year pattern finds 1999 in 'in 1999' but the exact
        /// pattern does not.
        /// </summary>
        public static string GetRegexPattern(PatternType type, bool exact)
        {
            string strRegex = null;

            switch (type)
            {
                case PatternType.eMail:
                    // http://www.w3.org/TR/html5/forms.html#valid-e-mail-address
                    strRegex = @"^(?(\"")(\"".+?(?<!\\)\""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))" +
                   @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-0-9a-z]*[0-9a-z]*\.)+[a-z0-9][\-a-z0-9]{0,22}[a-z0-9]))$";
                    break;
                case PatternType.CAP:
                    //   https://it.wikipedia.org/wiki/Codice_di_avviamento_postale_in_Italia
                    //  https://www.poste.it/prodotti-servizi/cap/
                    strRegex = @"\b[0-9]{5}\b";
                    break;
                case PatternType.Phone:
                    // Digits, optionally after a plus, or digits in parentheses, followed by digit
                    // groups each with an optional space, dot, slash or hyphen before it, e.g.
                    // 06.1234.5678.
                    strRegex = @"\b(([+]?[0-9]+)|(\([0-9]+\)))([\s\./\-]?[0-9]+)+\b";
                    break;
                case PatternType.Url:
                    // The greedy run of non-space characters backs off to the last word character
                    // or slash, so a trailing period or comma is left out of the match.
                    strRegex = @"\b" + 
                        @"https?://" +
                        @"[\S]*[\w/]";
                        break;
                case PatternType.Year:
                    strRegex = @"\b[1-2][0-9]{3}\b";
                    break;
                case PatternType.Date:
                    // Checks digit shape only: day 00-39, month 00-19, year 1000-2999.
                    strRegex = @"\b[0-3][0-9]/[0-1][0-9]/[1-2][0-9]{3}\b";
                    break;
                default:
                    // Values outside the declared members, e.g. (PatternType)99, throw.
                    throw new System.ArgumentOutOfRangeException("type");
            }

            if (exact)
            {
                return string.Format("^{0}$", strRegex);
            }
            return strRegex;
        }
    }
}
