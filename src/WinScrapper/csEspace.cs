/*
 * Looks up a patent and stores its title, abstract, description and claims in public fields that
 * the caller reads once the returned status string reports success. getEspaceDetails goes through
 * the European search page, then the bibliographic page, then the description and claims pages if
 * they are linked. It parses each page with its own csHTMLHandling, which holds the parsed
 * results. getUSPTODetails fetches one US full-text page and never touches the priority fields.
 */
using System;
using System.Data;
using System.Net;

namespace WinScrapper
{
    /// <summary>
    /// Looks a patent up by number on the European register or the US patent office's full-text
    /// pages, and keeps the fields that Scraping reads.
    /// </summary>
    public class csEspace
    {
        public string ctntTitle = "", ctntAbstract = "", ctntDescription = "", ctntClaims = "";
        /// <summary>
        /// Only getEspaceDetails writes these; a US lookup leaves their earlier values in place.
        /// </summary>
        public string ctntPriorityNo = "", ctntPriorityDate = "", ctntEarliestPriorityDate = "";

        /// <summary>
        /// Returns "SUCCESS", or a text that says why the lookup failed.
        /// </summary>
        public string getEspaceDetails(string Number)
        {
            csHTMLHandling csHTML = new csHTMLHandling();
            WebClient wc = new WebClient();
            try
            {
                // A search page without a "/publicationDetails/" link counts as no hit, and
                // nothing else is downloaded.
                string strContent = wc.DownloadString(csHTML.getEspacePrefix("/searchResults?query=" + Number));
                if (strContent.IndexOf("/publicationDetails/") == -1)
                    return "No result found for " + Number;
                // The bibliographic page is kept because the description and claims links are both
                // read from it.
                strContent = wc.DownloadString(csHTML.getBibliographicLink(strContent));
                csHTML.getBibliographic(strContent);
                ctntTitle = csHTML.cTitle;
                ctntAbstract = csHTML.cAbstract;
                // These are cleared first so that a publication without these pages does not keep
                // text from an earlier lookup.
                ctntDescription = "";
                ctntClaims = "";
                string strLink = csHTML.getDescriptionLink(strContent);
                // The link helpers return the text "False" when no link exists.
                if (strLink != "False")
                {
                    csHTML.getDescription(wc.DownloadString(strLink));
                    ctntDescription = csHTML.cDescription;
                }
                strLink = csHTML.getClaimsLink(strContent);
                if (strLink != "False")
                {
                    csHTML.getClaims(wc.DownloadString(strLink));
                    ctntClaims = csHTML.cClaims;
                }
            }
            catch (Exception ex)
            {
                // A failure after the title and abstract are set leaves them replaced, while the
                // priority fields keep their old values.
                return "Lookup of " + Number + " failed: " + ex.Message;
            }
            // The priority row holds entries "NUMBER YYYYMMDD" separated by ";".
            ctntPriorityNo = "";
            ctntPriorityDate = "";
            ctntEarliestPriorityDate = "";
            foreach (DataRow dr in csHTML.dt.Rows)
            {
                if (dr["Field"].ToString() != "Priority number(s):")
                    continue;
                // Splitting on both separators turns "EP1 20010203; US2 19990101" into alternating
                // number and date tokens; the loop bound drops an odd trailing token.
                string[] arrPriority = dr["Value"].ToString().Split(new char[] { ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string strSep = "";
                // For that example the fields become "EP1; US2", "20010203; 19990101", and the
                // earliest date "19990101".
                for (int i = 0; i + 1 < arrPriority.Length; i += 2)
                {
                    ctntPriorityNo += strSep + arrPriority[i];
                    ctntPriorityDate += strSep + arrPriority[i + 1];
                    strSep = "; ";
                    // Dates in YYYYMMDD order by their text.
                    if (ctntEarliestPriorityDate == "" || string.CompareOrdinal(arrPriority[i + 1], ctntEarliestPriorityDate) < 0)
                        ctntEarliestPriorityDate = arrPriority[i + 1];
                }
            }
            // Also returned when no priority row exists, which leaves all three priority fields
            // empty.
            return "SUCCESS";
        }

        /// <summary>
        /// Takes the bare number: 11 digits for a published application, else a granted patent.
        /// Returns exactly "Success", or a text that says why the lookup failed.
        /// </summary>
        public string getUSPTODetails(string Number)
        {
            csHTMLHandling csHTML = new csHTMLHandling();
            string strFound;
            try
            {
                WebClient wc = new WebClient();
                if (Number.Length == 11)
                {
                    csHTML.getBibliographicUSPTO_Application(wc.DownloadString("http://appft1.uspto.gov/netacgi/nph-Parser?publicationnumber=" + Number));
                    strFound = csHTML.cPublicationNo;
                }
                else
                {
                    csHTML.getBibliographicUSPTO_Patent(wc.DownloadString("http://patft.uspto.gov/netacgi/nph-Parser?patentnumber=" + Number));
                    strFound = csHTML.cPatentNo;
                }
            }
            catch (Exception ex)
            {
                return "Lookup of " + Number + " failed: " + ex.Message;
            }
            // An empty number means the page held no record, and the content fields keep their
            // earlier values.
            if (strFound == "")
                return "No US record found for " + Number;
            ctntTitle = csHTML.cTitle;
            ctntAbstract = csHTML.cAbstract;
            ctntDescription = csHTML.cDescription;
            ctntClaims = csHTML.cClaims;
            // This is cased differently from getEspaceDetails' "SUCCESS", so callers must compare
            // against the value for each method.
            return "Success";
        }
    }
}
