using System.Collections;
using System.Data;
using System.Text.RegularExpressions;

namespace WinScrapper
{
    /// <summary>
    /// String helpers that csHTMLHandling uses to cut fields out of the fetched pages.
    /// </summary>
    public class csHtml
    {
        /// <summary>
        /// The slice from the first start marker through the first end marker after it, both kept;
        /// the content unchanged when either is not found.
        /// </summary>
        public string getIntermediateString(string content, string start, string end)
        {
            int iStart = content.IndexOf(start);
            int iEnd = iStart == -1 ? -1 : content.IndexOf(end, iStart + start.Length);
            if (iEnd == -1)
                return content;
            return content.Substring(iStart, iEnd + end.Length - iStart);
        }

        public string removeIntermediateString(string content, string start, string end)
        {
            int iStart = content.IndexOf(start);
            int iEnd = iStart == -1 ? -1 : content.IndexOf(end, iStart + start.Length);
            if (iEnd == -1)
                return content;
            return content.Remove(iStart, iEnd + end.Length - iStart);
        }

        public string removeHTMLTags(string text)
        {
            return Regex.Replace(text, "<[^>]*>", "").Trim();
        }

        /// <summary>
        /// Drops line breaks, tabs and other control characters; the markup stays.
        /// </summary>
        public string removeSpecialChar(string html)
        {
            return Regex.Replace(html, "\\p{Cc}", "");
        }

        /// <summary>
        /// One entry a table row: its first cell's text to its second cell's text.
        /// </summary>
        public Hashtable getHTMLTableToHashTable(string tableHtml)
        {
            Hashtable hash = new Hashtable();
            RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            foreach (Match mRow in Regex.Matches(tableHtml, "<tr[^>]*>(.*?)</tr>", options))
            {
                MatchCollection mCells = Regex.Matches(mRow.Groups[1].Value, "<td[^>]*>(.*?)</td>", options);
                if (mCells.Count > 1)
                    hash[removeHTMLTags(mCells[0].Groups[1].Value)] = removeHTMLTags(mCells[1].Groups[1].Value);
            }
            return hash;
        }

        /// <summary>
        /// A row an entry, with the label in "Field" and its text in "Value".
        /// </summary>
        public DataTable getHashToTable(Hashtable hash)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Field");
            dt.Columns.Add("Value");
            foreach (DictionaryEntry de in hash)
                dt.Rows.Add(de.Key, de.Value);
            return dt;
        }
    }
}
