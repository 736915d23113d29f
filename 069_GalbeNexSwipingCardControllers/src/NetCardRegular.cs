/*
 * Static regular-expression helpers that compile the given pattern on each call, then test the
 * source text or extract from it. A null pattern or source gives false or null, while an invalid
 * pattern throws when the Regex is built. Extraction reads capture group 1, so the wanted text
 * comes from the pattern's first group.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace GalbeNex.SwipingCard.Controllers
{
    public class NetCardRegular
    {
        /// <summary>
        /// Private constructor, so the class is used only through its static methods.
        /// </summary>
        private NetCardRegular() { }

        public static bool isMatch(string sExpress, string sSource)
        {
            if ((sExpress == null) || (sSource == null))
                return false;
            Regex regex;
            try
            {
                regex = new Regex(sExpress);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return regex.IsMatch(sSource);
        }
        public static string matchSimpleString(string sExpress, string sSource)
        {
            if ((sExpress == null) || (sSource == null)) return null;
            Regex regex;
            try
            {
                regex = new Regex(sExpress);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            Match m = regex.Match(sSource);
            // With pattern id=(\d+) and source "id=12;id=34", this returns "12" from the first
            // match only.
            if (m.Success) return m.Groups[1].Value;
            return null;
        }


        public static System.Collections.IList matchList(string sExpress, string sSource)
        {
            if ((sExpress == null) || (sSource == null)) return null;
            Regex regex;
            try
            {
                regex = new Regex(sExpress);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            Match m = regex.Match(sSource);
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            // Walks every match in turn and keeps group 1 of each.
            while (m.Success)
            {
                string sSimple = m.Groups[1].Value;
                list.Add(sSimple);
                m = m.NextMatch();
            }
            // The same input gives the list "12", "34"; no match gives null rather than an empty
            // list.
            if (list.Count > 0) return list;
            else return null;
        }
    }
}
