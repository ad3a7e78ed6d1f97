// Stand-in for the patent servers that csEspace reads: the European register (v3.espacenet.com)
// and the US patent office's full-text pages (patft.uspto.gov, appft1.uspto.gov), which these
// machines cannot reach. Used as the HTTP proxy, it answers by host and path with pages made from
// the records of a plain-text data file, in the markup that csHTMLHandling reads.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace PatentOffice
{
    public class csPatentOffice
    {
        private const string strNotice = "<p>The EPO does not accept any responsibility for the accuracy of data from other authorities, nor that it is fit for specific purposes.</p>\n";
        private HttpListener listener = new HttpListener();
        // Number -> Hashtable of the record's fields
        private Hashtable records = new Hashtable();

        /// <summary>
        /// Usage: PatentOffice.exe PORT DATAFILE
        /// </summary>
        public static void Main(string[] args)
        {
            new csPatentOffice(int.Parse(args[0]), args[1]);
            Console.WriteLine("Serving " + args[1] + " as the proxy http://127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Reads the records (a blank line between them, a "Field: value" line each) and starts
        /// answering on PORT.
        /// </summary>
        public csPatentOffice(int Port, string DataFile)
        {
            Hashtable record = new Hashtable();
            foreach (string strLine in File.ReadAllLines(DataFile))
            {
                int i = strLine.IndexOf(':');
                if (i == -1)
                {
                    record = new Hashtable();
                    continue;
                }
                record[strLine.Substring(0, i).Trim()] = strLine.Substring(i + 1).Trim();
                if (strLine.StartsWith("Number:"))
                    records[record["Number"]] = record;
            }
            // Proxied requests carry the real hosts' names, which only a wildcard prefix accepts.
            listener.Prefixes.Add("http://*:" + Port + "/");
            listener.Start();
            Thread thread = new Thread(new ThreadStart(serve));
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                string strPage = getPage(ctx.Request.Url.Host, ctx.Request.Url.AbsolutePath, ctx.Request.QueryString);
                if (strPage == null)
                    ctx.Response.StatusCode = 404;
                else
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(strPage);
                    ctx.Response.ContentType = "text/html; charset=utf-8";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                ctx.Response.Close();
            }
        }

        private string getPage(string Host, string Path, System.Collections.Specialized.NameValueCollection Query)
        {
            if (Host == "patft.uspto.gov")
                return getUSPage((Hashtable)records["US" + Query["patentnumber"]], false);
            if (Host == "appft1.uspto.gov")
                return getUSPage((Hashtable)records["US" + Query["publicationnumber"]], true);
            if (Host != "v3.espacenet.com")
                return null;
            if (Path == "/searchResults")
            {
                if (records[Query["query"] + ""] == null)
                    return "<html><body>No results were found.</body></html>";
                return "<html><body><a href=\"/publicationDetails/biblio?NR=" + Query["query"] + "&amp;locale=en_V3\">" + Query["query"] + "</a></body></html>";
            }
            Hashtable record = (Hashtable)records[Query["NR"] + ""];
            if (record == null)
                return null;
            if (Path == "/publicationDetails/biblio")
                return getBiblioPage(record);
            string strText = null;
            if (Path == "/publicationDetails/description")
                strText = (string)record["Description"];
            if (Path == "/publicationDetails/claims")
                strText = (string)record["Claims"];
            if (strText == null)
                return null;
            return "<html><body>\n<table>\n<tr><td><span style=\"float:right\" class=\"btnY\"><a href=\"#\">Print</a></span>\n"
                + strText + "\n" + strNotice + "</td></tr>\n</table>\n</body></html>";
        }

        private string getBiblioPage(Hashtable record)
        {
            StringBuilder sb = new StringBuilder("<html><body>\n<h2 class=\"title\">" + record["Title"] + "</h2>\n<ul>\n");
            sb.Append(getSectionLink(record, "Description", "acc-4"));
            sb.Append(getSectionLink(record, "Claims", "acc-5"));
            sb.Append("</ul>\n<table cellspacing=\"2\">\n");
            if (record["Priority"] != null)
                sb.Append("<tr><td>Priority number(s):</td><td>" + record["Priority"] + "</td></tr>\n");
            sb.Append("</table>\n<table><tr><td><span>Also published as:</span></td><td>");
            foreach (string strNo in ("" + record["AlsoPublished"]).Split(';'))
                if (strNo.Trim() != "")
                    sb.Append("<span>" + strNo.Trim() + "</span> ");
            sb.Append("</td></tr></table>\n<table><tr><td width=\"100%\" class=\"tab_inner\"><table><tr><td>\n");
            sb.Append(record["Abstract"] + "\n</td></tr></table></td></tr></table>\n</body></html>");
            return sb.ToString();
        }

        private string getSectionLink(Hashtable record, string Section, string Id)
        {
            if (record[Section] == null)
                return "<li><span class=\"white\">" + Section + "</span></li>\n";
            return "<li id=\"" + Id + "\"><a href=\"/publicationDetails/" + Section.ToLower() + "?NR=" + record["Number"] + "&amp;locale=en_V3\">" + Section + "</a></li>\n";
        }

        /// <summary>
        /// A granted patent's page, or a published application's, or a page with no match.
        /// </summary>
        private string getUSPage(Hashtable record, bool Application)
        {
            if (record == null)
                return "<HTML><BODY>No patents have matched your query.</BODY></HTML>";
            string strNo = ((string)record["Number"]).Substring(2);
            StringBuilder sb = new StringBuilder("<HTML><BODY>\n<TABLE>\n");
            if (Application)
            {
                sb.Append("<TR><TD ALIGN=\"LEFT\" WIDTH=\"50%\"><B>United States Patent Application</B></TD>\n\t<TD ALIGN=\"RIGHT\" WIDTH=\"50%\"><B><B><I>" + strNo + "</I></B>\n</B></TD>\n</TR>\n");
                if (record["Date"] != null)
                    sb.Append("<TR><TD ALIGN=\"LEFT\" WIDTH=\"50%\"></TD>\n<TD ALIGN=\"RIGHT\" WIDTH=\"50%\"> <B>\n" + record["Date"] + "\n</B></TD>\n</TR>\n");
            }
            else
            {
                sb.Append("<TR><TD ALIGN=\"LEFT\" WIDTH=\"50%\"><B>United States Patent </B></TD>\n<TD ALIGN=\"RIGHT\" WIDTH=\"50%\"><B><A  HREF=#h2></A>" + long.Parse(strNo).ToString("N0", CultureInfo.InvariantCulture) + "</B></TD>\n</TR>\n");
                if (record["Date"] != null)
                    sb.Append("<TR><TD ALIGN=\"LEFT\" WIDTH=\"50%\"><B></B>\n</TD>\n<TD ALIGN=\"RIGHT\" WIDTH=\"50%\"> <B>" + record["Date"] + "</B></TD>\n</TR>\n");
            }
            sb.Append("</TABLE>\n");
            if (record["Title"] != null)
                sb.Append("<HR>\n<font size=\"+1\">" + record["Title"] + "\n</font><BR>\n");
            if (record["Abstract"] != null)
                sb.Append("<BR><CENTER><B>Abstract</B></CENTER>\n<P>" + record["Abstract"] + "\n</P>\n<HR>\n");
            sb.Append("<TABLE>\n");
            if (record["Inventors"] != null && Application)
                sb.Append("<TR><TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Inventors:</TD><TD ALIGN=\"LEFT\" WIDTH=\"90%\"><I>" + record["Inventors"] + "</I>\n\n</TD>\n</TR>\n");
            if (record["Inventors"] != null && !Application)
                sb.Append("<TR><TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Inventors: </TD><TD ALIGN=\"LEFT\" WIDTH=\"90%\">" + record["Inventors"] + "</TD></TR>\n");
            if (record["Assignee"] != null)
                sb.Append("<TR><TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Assignee:</TD><TD ALIGN=\"LEFT\" WIDTH=\"90%\">" + record["Assignee"] + "</TD>\n</TR>\n");
            if (record["ApplicationNo"] != null)
                sb.Append("<TR><TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\" NOWRAP>" + (Application ? "Serial No." : "Appl. No.") + ":\n</TD><TD ALIGN=\"LEFT\" WIDTH=\"90%\"><B>" + record["ApplicationNo"] + "</B></TD></TR>\n");
            if (record["SeriesCode"] != null)
                sb.Append("<TR><TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Series Code:\n  </TD><TD ALIGN=\"LEFT\" WIDTH=\"90%\"><B>" + record["SeriesCode"] + "</B></TD></TR>\n");
            if (record["Filed"] != null)
                sb.Append("<TR><TD VALIGN=\"TOP\" ALIGN=\"LEFT\" WIDTH=\"10%\">Filed:\n  </TD><TD ALIGN=\"LEFT\" WIDTH=\"90%\"><B>" + record["Filed"] + "</B></TD></TR>\n");
            sb.Append("</TABLE>\n<TABLE>\n");
            if (record["USClass"] != null)
                sb.Append("<TR><TD VALIGN=TOP ALIGN=\"LEFT\" WIDTH=\"40%\"><B>" + (Application ? "U.S. Class at Publication:" : "Current U.S. Class:") + "</B></TD><TD VALIGN=TOP ALIGN=\"RIGHT\" WIDTH=\"60%\">" + record["USClass"] + "</TD></TR>\n");
            if (record["IPCClass"] != null)
                sb.Append("<TR><TD VALIGN=TOP ALIGN=\"LEFT\" WIDTH=\"40%\"><B>" + (Application ? "Intern'l Class: " : "Current International Class: ") + "</B></TD><TD VALIGN=TOP ALIGN=\"RIGHT\" WIDTH=\"60%\">" + record["IPCClass"] + "</TD></TR>\n");
            sb.Append("</TABLE>\n");
            if (record["Examiner"] != null)
                sb.Append("<I>Primary Examiner:</I> " + record["Examiner"] + "\n<BR>");
            if (record["AssistantExaminer"] != null)
                sb.Append("<I>Assistant Examiner:</I> " + record["AssistantExaminer"] + "\n<BR>");
            if (record["Attorney"] != null)
                sb.Append("<I>Attorney, Agent or Firm:</I> " + record["Attorney"] + "\n<BR>");
            // Both pages end the claims with a full stop just before the rule.
            string strClaims = ("" + record["Claims"]).TrimEnd('.');
            if (record["Claims"] != null && Application)
                sb.Append("\n<CENTER><B><I>Claims</B></I></CENTER>\n" + strClaims + ".\n<HR>\n");
            if (record["Claims"] != null && !Application)
                sb.Append("\n<CENTER><B><I>Claims</B></I></CENTER> <HR> " + strClaims + ".<HR>\n");
            if (record["Description"] != null)
                sb.Append("<CENTER><B><I>" + (Application ? "" : " ") + "Description</B></I></CENTER>\n" + record["Description"] + "\n<CENTER><B>* * * * *</B></CENTER>\n");
            return sb.ToString() + "</BODY></HTML>";
        }
    }
}
