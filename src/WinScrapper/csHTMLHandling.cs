/*
 * Pulls patent data out of raw HTML page text using marker-based substring cuts handed to one
 * csHtml helper, and stores the results in public string fields and a DataTable that callers read
 * afterward. For pages on the host that getEspacePrefix prepends, the flow has several steps:
 * getBibliographicLink finds the details path in search results, and getBibliographic parses that
 * page into dt, cTitle and cAbstract. getDescriptionLink and getClaimsLink then locate the other
 * tabs, and getDescription and getClaims clean those pages. Each of the two USPTO methods parses
 * one full-text page into most record fields in a single pass. Results live only in instance
 * fields, so an instance holds one record at a time, and each parse call overwrites the fields it
 * assigns.
 */
using System;

using System.Collections;


using System.ComponentModel;

using System.Data;



using System.Windows.Forms;



namespace WinScrapper

{
    public class csHTMLHandling

    {

        /// <summary>
        /// Scratch value written and returned by the three link methods; callers should use the
        /// returned string, since the next link call overwrites this field.
        /// </summary>
        private string str;

        /// <summary>
        /// Single helper instance that every method here uses for substring cuts, tag stripping and
        /// table conversion.
        /// </summary>
        private csHtml csHtml = new csHtml();



        /// <summary>
        /// Assigned only by getBibliographic, from the hashtable built out of the details table
        /// plus the added "Also published as:" and "Title" entries.
        /// </summary>
        public DataTable dt;

        /// <summary>
        /// Record fields read by callers after parsing. The USPTO methods assign most of them and
        /// store "" for an absent value; getBibliographic sets only cTitle and cAbstract, and
        /// getClaims and getDescription set only cClaims and cDescription.
        /// </summary>
        public string cApplicationNo;

        public string cCountryCode;

        public string cPublicationNo;

        public string cPublicationDate;

        public string cPatentNo;

        public string cIssueDate;

        public string cTitle;

        public string cInventors;

        public string cApplicant;

        public string cFiledDate;

        public string cExaminer;

        public string cAttorney;

        public string cURL;

        public string cDateCreated;

        public string cDateModified;

        public string cIDSMarker;

        public string cAppType;

        public string cPriorityNo;

        public string cPriorityDate;

        public string cEarliestPriorityDate;

        public string cUSClassification;

        public string cIPCClassification;

        public string cAbstract;

        public string cDescription;

        public string cClaims;

        /// <summary>
        /// Cuts a details path out of search-result HTML, from "/publicationDetails/" to the
        /// closing quote-bracket of the link. The Replace drops that closing "\"&gt;" if the cut
        /// includes it, and the path is then made absolute and unescaped by getEspacePrefix.
        /// </summary>
        public string getBibliographicLink(string searchContent)

        {

            str = csHtml.getIntermediateString(searchContent, "/publicationDetails/", "\">");

            str = str.Replace("\">", "");

            str = getEspacePrefix(str);

            return str;

        }

        

        /// <summary>
        /// Returns the literal string "False" when the page contains the white "Description" span,
        /// so callers must compare against that string, not a bool. Otherwise the text is first
        /// narrowed to the part from "acc-4" to "locale=en_V". The second cut then searches only
        /// inside that part for the details path, and the host is prefixed.
        /// </summary>
        public string getDescriptionLink(string biblioContent)

        {

            if (biblioContent.IndexOf("<span class=\"white\">Description</span>") == -1)

            {

                str = csHtml.getIntermediateString(biblioContent, "acc-4", "locale=en_V");

                str = csHtml.getIntermediateString(str, "/publicationDetails/", "locale=en_V");

                str = getEspacePrefix(str);

            }

            else

            {

                str = "False";

            }

            return str;

        }

        /// <summary>
        /// Same two-step cut and "False" result as getDescriptionLink, keyed on the "acc-5" marker
        /// and the white "Claims" span.
        /// </summary>
        public string getClaimsLink(string biblioContent)

        {

            if (biblioContent.IndexOf("<span class=\"white\">Claims</span>") == -1)

            {

                str = csHtml.getIntermediateString(biblioContent, "acc-5", "locale=en_V");

                str = csHtml.getIntermediateString(str, "/publicationDetails/", "locale=en_V");

                str = getEspacePrefix(str);

            }

            else

            {

                str = "False";

            }

            return str;

        }

        /// <summary>
        /// Makes a site-relative path absolute by prepending the fixed host, then turns each
        /// HTML-escaped "&amp;amp;" back into "&amp;" so the query string can be requested.
        /// Example: "/publicationDetails/biblio?CC=EP&amp;amp;NR=1" becomes the host followed by
        /// "/publicationDetails/biblio?CC=EP&amp;NR=1". A null url yields just the host, because
        /// string concatenation treats null as empty.
        /// </summary>
        public string getEspacePrefix(string url)

        {

            url = "http://v3.espacenet.com" + url;

            url = url.Replace("&amp;", "&");

            return url;

        }

        /// <summary>
        /// Takes the h2 with class "title" and strips its markup. Its local cTitle shadows the
        /// field, so this method changes no state itself; getBibliographic stores the result.
        /// </summary>
        private string getTitle(string biblioContent)

        {

            string cTitle = csHtml.getIntermediateString(biblioContent, "<h2 class=\"title\">", "</h2>");

            return csHtml.removeHTMLTags(cTitle);

        }

        /// <summary>
        /// Parses one details page. It cuts the first table with cellspacing 2, passes that table
        /// to getHTMLTableToHashTable, adds two extra entries, converts the hashtable to dt, and
        /// finally fills cAbstract from the same page.
        /// </summary>
        public void getBibliographic(string biblioContent)

        {

            string str = csHtml.getIntermediateString(biblioContent, "<table cellspacing=\"2\">", "</table>");

            string cor = csHtml.getIntermediateString(biblioContent, "Also published as:", "</table>");

            // The label is removed, then a "|" is put before each "</span>" so that the related
            // publication entries stay separated once tags are stripped; spans holding "A" and "B"
            // end up as "A|B|".
            cor = csHtml.removeHTMLTags(cor.Replace("Also published as:</span>", "").Replace("</span>", "|</span>"));

            cTitle = getTitle(biblioContent);

            Hashtable hash = csHtml.getHTMLTableToHashTable(str);

            // Hashtable.Add throws ArgumentException for a key that is already present, so a
            // parsed table that already has an "Also published as:" or "Title" row makes this
            // method throw before dt is assigned.
            hash.Add("Also published as:", cor);

            hash.Add("Title", cTitle);

            // dt is replaced only after both extra entries are in the hashtable; cAbstract is
            // filled afterwards from the same page.
            dt = csHtml.getHashToTable(hash);

            cAbstract = getAbstract(biblioContent);

        }

        /// <summary>
        /// Keeps the first plain table, then removes the right-floated button span and the notice
        /// from "The EPO does not accept" through "for specific purposes." before the final
        /// character cleanup. Narrowing to the table first means the two removals only see text
        /// inside it.
        /// </summary>
        public void getClaims(string claimsContent)

        {

            claimsContent = csHtml.getIntermediateString(claimsContent, "<table>", "</table>");

            claimsContent = csHtml.removeIntermediateString(claimsContent, "<span style=\"float:right\" class=\"btnY\">", "</span>");

            claimsContent = csHtml.removeIntermediateString(claimsContent, "The EPO does not accept", "for specific purposes.");

            cClaims = csHtml.removeSpecialChar(claimsContent); 

        }

        /// <summary>
        /// Same pipeline as getClaims, applied to the description page and stored in cDescription;
        /// a change to one cleanup step usually belongs in both methods.
        /// </summary>
        public void getDescription(string descriptionContent)

        {

            descriptionContent = csHtml.getIntermediateString(descriptionContent, "<table>", "</table>");

            descriptionContent = csHtml.removeIntermediateString(descriptionContent, "<span style=\"float:right\" class=\"btnY\">", "</span>");

            descriptionContent = csHtml.removeIntermediateString(descriptionContent, "The EPO does not accept", "for specific purposes.");

            cDescription = csHtml.removeSpecialChar(descriptionContent);

        }

        /// <summary>
        /// Cuts the abstract from the inner tab cell and then from its first plain table.
        /// getBibliographic calls this with the full details page, which is also searched for the
        /// image link.
        /// </summary>
        public string getAbstract(string abstractContent)

        {

            string astr;

            // Path of the loading image whose presence in the abstract triggers the image-link
            // swap.
            string url = "/images/ajax-loader.gif";

            // The local str shadows the scratch field, so the link methods' value is left alone.
            string str = csHtml.getIntermediateString(abstractContent, "<td width=\"100%\" class=\"tab_inner\">", "</table>");

            str = csHtml.getIntermediateString(str, "<table>", "</table>");

            // When the abstract shows the loading image, it is swapped for the drawing image link
            // taken from the page, so the abstract points to a real image; without that link the
            // loading image stays.
            if (str.IndexOf(url) > -1)

            {

                astr = csHtml.getIntermediateString(abstractContent, "http://v3.espacenet.com/espacenetImage.jpg", "FT=D");

                // A cut equal to its input means no image link was found, the same not-found test
                // used throughout the USPTO methods. In that case the abstract is kept as is
                // rather than having the placeholder replaced by the whole page.
                abstractContent = astr.Equals(abstractContent) ? str : str.Replace(url, astr);

            }

            else

                abstractContent = str;

            // abstractContent is reused here to hold the result, not the page.
            abstractContent = csHtml.removeSpecialChar(abstractContent);

            return abstractContent;

        }

        /// <summary>
        /// Fills the record from one patent full-text page. Most fields follow one pattern: cut
        /// from a start marker to an end marker, and treat a cut equal to the whole page as not
        /// found and store "". Otherwise the markers are removed with Replace, commas are dropped
        /// where the value is a number, and tags are stripped. cPublicationNo and cPublicationDate
        /// are not assigned here, so they keep values from any earlier call on this instance.
        /// </summary>
        public void getBibliographicUSPTO_Patent(string biblioContent)

        {

            //Application No

            cApplicationNo = csHtml.getIntermediateString(biblioContent, "<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\" NOWRAP>Appl. No.:\n</TD>", "</B></TD></TR>");

            // Equality with the input is the not-found signal. When it fails, the Replace calls
            // remove the markers from the cut.
            if (!cApplicationNo.Equals(biblioContent))

            {

                cApplicationNo = cApplicationNo.Replace("<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\" NOWRAP>Appl. No.:\n</TD>", "");

                cApplicationNo = cApplicationNo.Replace("</B></TD></TR>", "");

                // Commas are dropped, so "10/123,456" becomes "10/123456".
                cApplicationNo = cApplicationNo.Replace(",", "");

                cApplicationNo = csHtml.removeHTMLTags(cApplicationNo);

            }

            else

                cApplicationNo = "";

            //Country Code

            cCountryCode = "US";

            //Patent No

            cPatentNo = csHtml.getIntermediateString(biblioContent, "<A  HREF=#h2></A>", "</B></TD>\n");

            if (!cPatentNo.Equals(biblioContent))

            {

                cPatentNo = cPatentNo.Replace("<A  HREF=#h2></A>", "");

                cPatentNo = cPatentNo.Replace("</B></TD>\n", "");

                cPatentNo = cPatentNo.Replace(",", "");

                cPatentNo = csHtml.removeHTMLTags(cPatentNo); 

                // The cleaned number gets a country prefix, so "7,123,456" becomes "US7123456"; an
                // absent number stays "" with no prefix.
                cPatentNo = "US" + cPatentNo;

            }

            else

                cPatentNo = "";

            //Issue Date

            cIssueDate = csHtml.getIntermediateString(biblioContent, "</B>\n</TD>\n<TD ALIGN=\"RIGHT\" WIDTH=\"50%\"> <B>", "</B></TD>");

            // The start marker is the end of the bold number cell followed by the right-aligned
            // date cell, so this cut depends on that exact layout, newlines included.
            if (!cIssueDate.Equals(biblioContent))

            {

                cIssueDate = cIssueDate.Replace("</B>\n</TD>\n<TD ALIGN=\"RIGHT\" WIDTH=\"50%\"> <B>", "");

                cIssueDate = cIssueDate.Replace("</B></TD>", "");

                cIssueDate = csHtml.removeHTMLTags(cIssueDate);

            }

            else

                cIssueDate = "";

            

            //Title

            cTitle = csHtml.getIntermediateString(biblioContent, "<HR>\n<font size=\"+1\">", "\n</font>");

            if (!cTitle.Equals(biblioContent))

            {

                cTitle = cTitle.Replace("<HR>\n<font size=\"+1\">", "");

                cTitle = cTitle.Replace("\n</font>", "");

                cTitle = csHtml.removeHTMLTags(cTitle);

            }

            else

                cTitle = "";

            //Inventors

            cInventors = csHtml.getIntermediateString(biblioContent, "<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Inventors: </TD>", "</TD></TR>");

            if (!cInventors.Equals(biblioContent))

            {

                cInventors = cInventors.Replace("<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Inventors: </TD>", "");

                cInventors = csHtml.removeHTMLTags(cInventors);

            }

            else

                cInventors = "";

            // The assignee line is stored in cApplicant.
            cApplicant = csHtml.getIntermediateString(biblioContent, "<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Assignee:</TD>", "</TD>\n</TR>");

            if (!cApplicant.Equals(biblioContent))

            {

                cApplicant = cApplicant.Replace("<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Assignee:</TD>", "");

                cApplicant = csHtml.removeHTMLTags(cApplicant);

            }

            else

                cApplicant = "";

            cFiledDate = csHtml.getIntermediateString(biblioContent, "<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Filed:\n  </TD>", "</TD></TR>\n");

            if (!cFiledDate.Equals(biblioContent))

            {

                cFiledDate = cFiledDate.Replace("<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Filed:\n  </TD>", "");

                cFiledDate = cFiledDate.Replace("</TD></TR>\n", "");

                cFiledDate = csHtml.removeHTMLTags(cFiledDate);

            }

            else

                cFiledDate = "";

            //Examiner

            cExaminer = "";

            // The "" above is overwritten at once; the value runs from the Primary Examiner label
            // to the next "\n<BR>".
            cExaminer = csHtml.getIntermediateString(biblioContent, "<I>Primary Examiner:</I>", "\n<BR>");

            if (!cExaminer.Equals(biblioContent))

            {

                cExaminer = cExaminer.Replace("<I>Primary Examiner:</I>", "");

                cExaminer = csHtml.removeHTMLTags(cExaminer);

            }

            else

                cExaminer = "";

            string cAsstExaminer = csHtml.getIntermediateString(biblioContent, "<I>Assistant Examiner:</I>", "\n<BR>");

            if (!cAsstExaminer.Equals(biblioContent))

            {

                cAsstExaminer = cAsstExaminer.Replace("<I>Assistant Examiner:</I>", "");

                cAsstExaminer = cAsstExaminer.Replace("</TD></TR>\n</TABLE>", "");

                cAsstExaminer = csHtml.removeHTMLTags(cAsstExaminer);

            }

            else cAsstExaminer = "";

            // The assistant is appended only when non-blank: primary "A" with assistant "B" gives
            // "A, B"; with no assistant the primary value stands alone.
            if (cAsstExaminer.Trim() != "") cExaminer = cExaminer + ", " + cAsstExaminer;

            //Attorney

            cAttorney = csHtml.getIntermediateString(biblioContent, "<I>Attorney, Agent or Firm:</I>", "\n<BR>");

            if (!cAttorney.Equals(biblioContent))

            {

                cAttorney = cAttorney.Replace("<I>Attorney, Agent or Firm:</I>", "");

                cAttorney = csHtml.removeHTMLTags(cAttorney);

            }

            else

                cAttorney = "";

            //ID

            cIDSMarker = "1";

            // Fixed values mark the record as a granted patent with no priority data;
            // getBibliographicUSPTO_Application sets "US Application" instead.
            cAppType = "US Patent";

            cPriorityNo = "";

            cPriorityDate = "";

            cEarliestPriorityDate = "";



            //U.S. Classification

            cUSClassification = csHtml.getIntermediateString(biblioContent, "<TD VALIGN=TOP ALIGN=\"LEFT\" WIDTH=\"40%\"><B>Current U.S. Class:</B></TD>", "</TD></TR>\n");

            // Uses the "Current U.S. Class" label; the application pages use a different label.
            if (!cUSClassification.Equals(biblioContent))

            {

                cUSClassification = cUSClassification.Replace("<TD VALIGN=TOP ALIGN=\"LEFT\" WIDTH=\"40%\"><B>Current U.S. Class:</B></TD>", "");

                cUSClassification = cUSClassification.Replace("</TD></TR>\n", "");

                cUSClassification = csHtml.removeHTMLTags(cUSClassification);

            }

            else

                cUSClassification = "";

            

            //IPC Classification

            cIPCClassification = csHtml.getIntermediateString(biblioContent, "<TD VALIGN=TOP ALIGN=\"LEFT\" WIDTH=\"40%\"><B>Current International Class: </B></TD>", "</TD></TR>\n");

            if (!cIPCClassification.Equals(biblioContent))

            {

                cIPCClassification = cIPCClassification.Replace("<TD VALIGN=TOP ALIGN=\"LEFT\" WIDTH=\"40%\"><B>Current International Class: </B></TD>", "");

                cIPCClassification = cIPCClassification.Replace("</TD></TR>\n", "");

                cIPCClassification = csHtml.removeHTMLTags(cIPCClassification);

            }

            else

                cIPCClassification = "";

            //Abstract

            cAbstract = csHtml.getIntermediateString(biblioContent, "<CENTER><B>Abstract</B></CENTER>", "\n</P>\n<HR>");

            // The abstract ends at "\n</P>\n<HR>"; the application method's end marker lacks the
            // leading newline.
            if (!cAbstract.Equals(biblioContent))

            {

                cAbstract = cAbstract.Replace("<CENTER><B>Abstract</B></CENTER>", "");

                cAbstract = csHtml.removeHTMLTags(cAbstract);

            }

            else

                cAbstract = "";

            //Description

            cDescription = csHtml.getIntermediateString(biblioContent, "<CENTER><B><I> Description</B></I></CENTER>", "<CENTER><B>* * * * *</B></CENTER>");

            if (!cDescription.Equals(biblioContent))

            {

                cDescription = cDescription.Replace("<CENTER><B><I> Description</B></I></CENTER>", "");

                cDescription = cDescription.Replace("<CENTER><B>* * * * *</B></CENTER>", "");

                cDescription = csHtml.removeHTMLTags(cDescription);

            }

            else

                cDescription = "";

            //Claims

            cClaims = csHtml.getIntermediateString(biblioContent, "<CENTER><B><I>Claims</B></I></CENTER> <HR>", ".<HR>");

            // Claims are only checked for absence. Unlike the other fields in this method, the cut
            // keeps its markers and HTML tags.
            if (cClaims.Equals(biblioContent))

                cClaims = "";

        }

        /// <summary>
        /// Same extraction pattern as getBibliographicUSPTO_Patent, with markers for
        /// published-application pages. It reads a serial number and series code instead of an
        /// application number, and a publication number and date instead of a patent number and
        /// issue date. cPatentNo and cIssueDate are not assigned here and keep earlier values.
        /// </summary>
        public void getBibliographicUSPTO_Application(string biblioContent)

        {

            //Application No

            cApplicationNo = csHtml.getIntermediateString(biblioContent, "<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\" NOWRAP>Serial No.:\n</TD>", "</B></TD></TR>");

            if (!cApplicationNo.Equals(biblioContent))

            {

                cApplicationNo = cApplicationNo.Replace("<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\" NOWRAP>Serial No.:\n</TD>", "");

                // Unlike the patent method, commas are not removed from the serial number.
                cApplicationNo = csHtml.removeHTMLTags(cApplicationNo);

            }

            else

                cApplicationNo = "";

            string cSeriesCode = csHtml.getIntermediateString(biblioContent, "<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Series Code:\n  </TD>", "</B></TD></TR>");

            if (!cSeriesCode.Equals(biblioContent))

            {

                cSeriesCode = cSeriesCode.Replace("<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Series Code:\n  </TD>", "");

                cSeriesCode = csHtml.removeHTMLTags(cSeriesCode);

            }

            else

                cSeriesCode = "";

            // A non-blank series code is joined in front, so series "10" and serial "123,456" give
            // "10/123,456". Without a series code, the serial number is kept untrimmed.
            if(cSeriesCode.Trim() != "")

                cApplicationNo = cSeriesCode.Trim() + "/" + cApplicationNo.Trim();

            //Country Code

            cCountryCode = "US";

            //Publication No

            cPublicationNo = csHtml.getIntermediateString(biblioContent, "<B>United States Patent Application</B></TD>\n\t<TD ALIGN=\"RIGHT\" WIDTH=\"50%\"><B><B><I>", "</I></B>\n</B></TD>\n</TR>");

            if (!cPublicationNo.Equals(biblioContent))

            {

                cPublicationNo = cPublicationNo.Replace("<B>United States Patent Application</B></TD>\n\t<TD ALIGN=\"RIGHT\" WIDTH=\"50%\"><B><B><I>", "");

                cPublicationNo = cPublicationNo.Replace("</I></B>\n</B></TD>\n</TR>", "");

                cPublicationNo = cPublicationNo.Replace(",", "");

                cPublicationNo = csHtml.removeHTMLTags(cPublicationNo); 

                // Commas are removed and "US" is prefixed, as for patent numbers; an absent number
                // stays "".
                cPublicationNo = "US" + cPublicationNo;

            }

            else

                cPublicationNo = "";

            //Publication Date

            cPublicationDate = csHtml.getIntermediateString(biblioContent, "<TD ALIGN=\"RIGHT\" WIDTH=\"50%\"> <B>\n", "\n</B></TD>\n</TR>");

            // Both markers include newlines, so the date must sit on its own line inside the
            // right-aligned bold cell for this cut to match.
            if (!cPublicationDate.Equals(biblioContent))

            {

                cPublicationDate = cPublicationDate.Replace("<TD ALIGN=\"RIGHT\" WIDTH=\"50%\"> <B>\n", "");

                cPublicationDate = cPublicationDate.Replace("\n</B></TD>\n</TR>", "");

                cPublicationDate = csHtml.removeHTMLTags(cPublicationDate);

            }

            else

                cPublicationDate = "";

            

            //Title

            cTitle = csHtml.getIntermediateString(biblioContent, "<HR>\n<font size=\"+1\">", "\n</font>");

            if (!cTitle.Equals(biblioContent))

            {

                cTitle = cTitle.Replace("<HR>\n<font size=\"+1\">", "");

                cTitle = cTitle.Replace("</font><BR>\n", "");

                cTitle = csHtml.removeHTMLTags(cTitle);

            }

            else

                cTitle = "";

            //Inventors

            cInventors = csHtml.getIntermediateString(biblioContent, "<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Inventors:</TD>", "</I>\n\n</TD>\n</TR>");

            if (!cInventors.Equals(biblioContent))

            {

                cInventors = cInventors.Replace("<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Inventors:</TD>", "");

                cInventors = csHtml.removeHTMLTags(cInventors);

            }

            else

                cInventors = "";

            cApplicant = csHtml.getIntermediateString(biblioContent, "<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Assignee:</TD>", "</TD>\n</TR>");

            if (!cApplicant.Equals(biblioContent))

            {

                cApplicant = cApplicant.Replace("<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Assignee:</TD>", "");

                cApplicant = csHtml.removeHTMLTags(cApplicant);

            }

            else

                cApplicant = "";

            cFiledDate = csHtml.getIntermediateString(biblioContent, "<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Filed:\n  </TD>", "</TD></TR>\n");

            if (!cFiledDate.Equals(biblioContent))

            {

                cFiledDate = cFiledDate.Replace("<TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Filed:\n  </TD>", "");

                cFiledDate = cFiledDate.Replace("</TD></TR>\n", "");

                cFiledDate = csHtml.removeHTMLTags(cFiledDate);

            }

            else

                cFiledDate = "";

            //Examiner

            cExaminer = "";

            cExaminer = csHtml.getIntermediateString(biblioContent, "<I>Primary Examiner:</I>", "\n<BR>");

            if (!cExaminer.Equals(biblioContent))

            {

                cExaminer = cExaminer.Replace("<I>Primary Examiner:</I>", "");

                cExaminer = csHtml.removeHTMLTags(cExaminer);

            }

            else

                cExaminer = "";

            string cAsstExaminer = csHtml.getIntermediateString(biblioContent, "<I>Assistant Examiner:</I>", "\n<BR>");

            if (!cAsstExaminer.Equals(biblioContent))

            {

                cAsstExaminer = cAsstExaminer.Replace("<I>Assistant Examiner:</I>", "");

                cAsstExaminer = cAsstExaminer.Replace("</TD></TR>\n</TABLE>", "");

                cAsstExaminer = csHtml.removeHTMLTags(cAsstExaminer);

            }

            else cAsstExaminer = "";

            if (cAsstExaminer.Trim() != "") cExaminer = cExaminer + ", " + cAsstExaminer;

            //Attorney

            cAttorney = csHtml.getIntermediateString(biblioContent, "<I>Attorney, Agent or Firm:</I>", "\n<BR>");

            if (!cAttorney.Equals(biblioContent))

            {

                cAttorney = cAttorney.Replace("<I>Attorney, Agent or Firm:</I>", "");

                cAttorney = csHtml.removeHTMLTags(cAttorney);

            }

            else

                cAttorney = "";

            //ID

            cIDSMarker = "1";

            // Fixed type and empty priority fields, mirroring the patent method.
            cAppType = "US Application";

            cPriorityNo = "";

            cPriorityDate = "";

            cEarliestPriorityDate = "";



            //U.S. Classification

            cUSClassification = csHtml.getIntermediateString(biblioContent, "<TD VALIGN=TOP ALIGN=\"LEFT\" WIDTH=\"40%\"><B>U.S. Class at Publication:</B></TD>", "</TD></TR>\n");

            // Uses the "U.S. Class at Publication" label instead of the patent pages' "Current
            // U.S. Class".
            if (!cUSClassification.Equals(biblioContent))

            {

                cUSClassification = cUSClassification.Replace("<TD VALIGN=TOP ALIGN=\"LEFT\" WIDTH=\"40%\"><B>U.S. Class at Publication:</B></TD>", "");

                cUSClassification = cUSClassification.Replace("</TD></TR>\n", "");

                cUSClassification = csHtml.removeHTMLTags(cUSClassification);

            }

            else

                cUSClassification = "";

            //IPC Classification

            cIPCClassification = csHtml.getIntermediateString(biblioContent, "<TD VALIGN=TOP ALIGN=\"LEFT\" WIDTH=\"40%\"><B>Intern'l Class: </B></TD>", "</TD></TR>\n");

            // On these pages the IPC label reads "Intern'l Class: ".
            if (!cIPCClassification.Equals(biblioContent))

            {

                cIPCClassification = cIPCClassification.Replace("<TD VALIGN=TOP ALIGN=\"LEFT\" WIDTH=\"40%\"><B>Intern'l Class: </B></TD>", "");

                cIPCClassification = cIPCClassification.Replace("</TD></TR>\n", "");

                cIPCClassification = csHtml.removeHTMLTags(cIPCClassification);

            }

            else

                cIPCClassification = "";

            //Abstract

            cAbstract = csHtml.getIntermediateString(biblioContent, "<CENTER><B>Abstract</B></CENTER>", "</P>\n<HR>");

            // Abstract, description and claims are only checked for absence here, so each keeps
            // its markers and HTML tags; this differs from the patent method, which strips the
            // abstract and description.
            if (cAbstract.Equals(biblioContent))

                cAbstract = "";

            //Description

            cDescription = csHtml.getIntermediateString(biblioContent, "<CENTER><B><I>Description</B></I>", "<CENTER><B>* * * * *</B></CENTER>");

            if (cDescription.Equals(biblioContent))

                cDescription = "";

            //Claims

            cClaims = csHtml.getIntermediateString(biblioContent, "<CENTER><B><I>Claims</B></I></CENTER>", ".\n<HR>\n");

            if (cClaims.Equals(biblioContent))

                cClaims = "";

        }



    }

}
