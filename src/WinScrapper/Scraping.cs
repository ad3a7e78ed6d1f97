/*
 * Holds one patent or publication record as public fields and fetches bibliographic text for it
 * through csEspace. Bibliographic sends numbers that start with "US" to getUSPTODetails and then
 * takes priority fields from a second getEspaceDetails lookup. All other numbers go straight to
 * getEspaceDetails. Title, Abstract, Description and Claims each call getEspaceDetails again on
 * the shared csEspace field and return one text field, or "" when the lookup fails. EncodeField
 * and ConvertToDate turn values into SQL literal text, quoting strings and rewriting dates as
 * year-month-day.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

namespace WinScrapper
{
    public class Scraping
    {
        //Properties for Scrapper Table
        #region Properties
        public string ref_no, serial_no, country_code, publication_no, patent_no;

        public DateTime earliest_pub_dtp;
        public string title, inventors, appli_assignee;
        public DateTime issue_dtp;
        public string strdateissue_dtp;
        public DateTime filing_dtp;
        public string examiner, attorney;
        public string url, author, publisher, publication_dtp, volume_issue, journal, pages;
        public DateTime date_created, date_modified;
        public string ids_marker, app_type, docket_no, sttus, relevance, cat_id, keywords, technology;
        public string priority_no, priority_date;
        public DateTime earliest_priority_date;
        public string
            ipc_classification,
            us_classification,
            user_privilege,
            mydocket,
            comments,
            status,
            idsserialno,
            continuity_data,
            law_frimrefno;
        public int fulltext_id;
        public string abstracts, fulltextcomments, claims, full_txt, summary, citation, docname, strrefno;
        public System.Text.StringBuilder strQry = new System.Text.StringBuilder();
        public int ScrapID, ClientID, UserID;
        public string ScrapKey, ScrapDate, ScrapStatus, Remarks;
        /// <summary>
        /// Holds the result returned by Bibliographic. The getters below reuse it for their own
        /// lookups, so a failed Bibliographic returns null but keeps it.
        /// </summary>
        private csEspace csEspace = new csEspace();
        /// <summary>
        /// Second lookup object, used only on the US path of Bibliographic; its priority number,
        /// priority date and earliest priority date are copied onto csEspace.
        /// </summary>
        private csEspace csEspaceExt = new csEspace();
        #endregion
        /// <summary>
        /// Sets the listed string fields to "" so callers can read or concatenate them without null
        /// checks; strdateissue_dtp is not set here, the DateTime fields keep their default, and
        /// ScrapID starts at 1 while ClientID and UserID start at 0.
        /// </summary>
        public Scraping()
        {
            //Constructor
            ref_no = "";
            serial_no = "";
            country_code = "";
            publication_no = "";
            patent_no = "";
            title = "";
            inventors = "";
            appli_assignee = "";
            examiner = "";
            attorney = "";
            url = "";
            author = "";
            publisher = "";
            publication_dtp = "";
            volume_issue = "";
            journal = "";
            pages = "";
            ids_marker = "";
            app_type = "";
            docket_no = "";
            sttus = "";
            relevance = "";
            cat_id = "";
            keywords = "";
            technology = "";
            priority_no = "";
            priority_date = "";
            ipc_classification = "";
            us_classification = "";
            user_privilege = "";
            mydocket = "";
            comments = "";
            status = "";
            idsserialno = "";
            continuity_data = "";

            docname = "";
            fulltext_id = 0;
            abstracts = "";
            fulltextcomments = "";
            claims = "";
            full_txt = "";
            summary = "";
            citation = "";
            strQry.Remove(0, strQry.Length);
            strrefno = "";
            law_frimrefno = "";
            //Scraper Table Properties
            ScrapID = 1;
            ScrapKey = "";
            ClientID = 0;
            UserID = 0;
            ScrapDate = "";
            ScrapStatus = "";
            Remarks = "";
        }
        /// <summary>
        /// Number must not be null. For "US1234567" the prefix is cut, getUSPTODetails gets
        /// "1234567", and on an exact "Success" getEspaceDetails gets "US1234567" again; the non-US
        /// path compares the status case-insensitively.
        /// </summary>
        public csEspace Bibliographic(string Number)
        {
            string strReturn = "";
            string strReturnExt = "";
            // The check is case-sensitive, so a lower-case "us" prefix takes the getEspaceDetails
            // path with the prefix kept.
            if(Number.StartsWith("US"))
            {
                Number = Number.Remove(0, 2);
                // A new csEspace replaces the previous one before each lookup, so no fields from
                // an earlier number remain in the returned object.
                this.csEspace = new csEspace();
                strReturnExt = this.csEspace.getUSPTODetails(Number);
                if (strReturnExt == "Success")
                {
                    csEspaceExt = new csEspace();
                    // The status returned here is not checked; the three priority fields are
                    // copied whatever it holds.
                    csEspaceExt.getEspaceDetails("US" + Number);
                    this.csEspace.ctntPriorityNo = csEspaceExt.ctntPriorityNo;
                    this.csEspace.ctntPriorityDate = csEspaceExt.ctntPriorityDate;
                    this.csEspace.ctntEarliestPriorityDate = csEspaceExt.ctntEarliestPriorityDate;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                this.csEspace = new csEspace();
                strReturn = this.csEspace.getEspaceDetails(Number);
                if (strReturn.ToUpper() != "SUCCESS")
                {
                    return null;
                }
            }
            return this.csEspace;
        }
        /// <summary>
        /// Reuses whatever csEspace currently holds and calls getEspaceDetails on it again, which
        /// changes the same object Bibliographic may have returned to a caller.
        /// </summary>
        public string Title(string Number)
        {
            if (this.csEspace.getEspaceDetails(Number).ToUpper() == "SUCCESS")
            {
                return this.csEspace.ctntTitle;
            }
            return "";
        }
        /// <summary>
        /// Same pattern as Title, returning ctntAbstract.
        /// </summary>
        public string Abstract(string Number)
        {
            if (this.csEspace.getEspaceDetails(Number).ToUpper() == "SUCCESS")
            {
                return this.csEspace.ctntAbstract;
            }
            return "";
        }
        /// <summary>
        /// Same pattern as Title, returning ctntDescription.
        /// </summary>
        public string Description(string Number)
        {
            if (this.csEspace.getEspaceDetails(Number).ToUpper() == "SUCCESS")
            {
                return this.csEspace.ctntDescription;
            }
            return "";
        }
        /// <summary>
        /// Same pattern as Title, returning ctntClaims.
        /// </summary>
        public string Claims(string Number)
        {
            if (this.csEspace.getEspaceDetails(Number).ToUpper() == "SUCCESS")
            {
                return this.csEspace.ctntClaims;
            }
            return "";
        }

        /// <summary>
        /// Builds text for a SQL statement: a non-blank value becomes a quoted literal with
        /// embedded quotes doubled, so "O'Neil " becomes 'O''Neil'; null, empty or whitespace-only
        /// input becomes the bare word null.
        /// </summary>
        private string EncodeField(string Value, bool ConvertDate)
        {
            //For SQL
            if (Value != null && Value.Trim() != "")
            {
                Value = Value.Replace("'", "''");
                //only when the Passed Value is a Date
                if (ConvertDate)
                {
                    // Convert.ToDateTime parses with the current culture and throws
                    // FormatException on text it cannot read; the invariant culture makes the
                    // month name English, matching the keys in ConvertToDate.
                    Value = Convert.ToDateTime(Value).ToString("MMMM, dd yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    Value = ConvertToDate(Value);
                }
                Value = "'" + Value.Trim() + "'";
            }
            else
            {
                Value = "null";
            }
            return Value;
        }

        /// <summary>
        /// Expects the "Month, dd yyyy" text made by EncodeField and returns "yyyy-MM-dd". A month
        /// name missing from the table makes the lookup null and ToString throws; fewer than three
        /// parts throws IndexOutOfRangeException.
        /// </summary>
        private string ConvertToDate(string Value)
        {
            Hashtable Month = new Hashtable();
            Month.Add("JANUARY", "01");
            Month.Add("FEBRUARY", "02");
            Month.Add("MARCH", "03");
            Month.Add("APRIL", "04");
            Month.Add("MAY", "05");
            Month.Add("JUNE", "06");
            Month.Add("JULY", "07");
            Month.Add("AUGUST", "08");
            Month.Add("SEPTEMBER", "09");
            Month.Add("OCTOBER", "10");
            Month.Add("NOVEMBER", "11");
            Month.Add("DECEMBER", "12");
            char[] Spliter = { ' ' };
            string[] DateArr;
            string strDay, strMonth, strYear;

            // After the comma is removed, splitting on single spaces gives month, day and year at
            // indexes 0, 1 and 2. A doubled space would add an empty entry and shift these
            // indexes.
            Value = Value.Replace(",", "").Trim();
            DateArr = Value.Split(Spliter);

            strDay = DateArr[1];
            // The table keys are upper-case, so the month name is upper-cased before the lookup.
            strMonth = Month[DateArr[0].ToUpper().Trim()].ToString();
            strYear = DateArr[2];
            return strYear + "-" + strMonth + "-" + strDay;
        }
    }
}
