using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using PatentOffice;
using WinScrapper;
using Xunit;

namespace WinScrapper.Tests
{
    /// <summary>
    /// Starts the patent-server stand-in on a free port and makes it the proxy of every request.
    /// </summary>
    public class StandIn : IDisposable
    {
        private csPatentOffice patentOffice;

        public StandIn()
        {
            // Port 0 makes the system pick a free port. The port is read and then released so that
            // csPatentOffice can bind it.
            TcpListener tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int iPort = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            // records.txt is read from the test output directory, so the file has to be there when
            // the tests run.
            patentOffice = new csPatentOffice(iPort, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "records.txt"));
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + iPort);
        }

        public void Dispose()
        {
            patentOffice.Stop();
        }
    }

    public class ScrapingTests : IClassFixture<StandIn>
    {
        [Fact]
        public void EuropeanNumberFillsAllFields()
        {
            csEspace csEspace = new Scraping().Bibliographic("EP1000001");
            Assert.Equal("Folding ladder", csEspace.ctntTitle);
            Assert.Contains("A ladder that folds in three.", csEspace.ctntAbstract);
            Assert.Contains("Two hinges join three sections.", csEspace.ctntDescription);
            Assert.Contains("1. A ladder with two hinges.", csEspace.ctntClaims);
            // Priority numbers and dates are joined with "; ". The earliest date is the smaller
            // one: from 20030601 and 20020315 it is 20020315.
            Assert.Equal("EP20030000001; GB20020000002", csEspace.ctntPriorityNo);
            Assert.Equal("20030601; 20020315", csEspace.ctntPriorityDate);
            Assert.Equal("20020315", csEspace.ctntEarliestPriorityDate);
            // The button, the EPO notice and the line breaks are cut out of both pages.
            foreach (string strText in new string[] { csEspace.ctntDescription, csEspace.ctntClaims })
            {
                Assert.DoesNotContain("btnY", strText);
                Assert.DoesNotContain("EPO does not accept", strText);
                Assert.DoesNotContain("\n", strText);
            }
        }

        [Fact]
        public void RecordWithoutDescriptionFetchesNoDescription()
        {
            csEspace csEspace = new Scraping().Bibliographic("EP2000002");
            // A record with no description gives an empty string, not null, while its claims are
            // still filled.
            Assert.Equal("", csEspace.ctntDescription);
            Assert.Contains("1. An umbrella with vents.", csEspace.ctntClaims);
        }

        [Fact]
        public void USPatentTakesFieldsFromUSPageAndPriorityFromRegister()
        {
            csEspace csEspace = new Scraping().Bibliographic("US7654321");
            Assert.Equal("Garden lamp", csEspace.ctntTitle);
            Assert.Equal("A lamp charged by a solar cell.", csEspace.ctntAbstract);
            Assert.Equal("A solar cell charges the battery.", csEspace.ctntDescription);
            // Unlike the description, the US claims keep their markup and begin with the Claims
            // heading.
            Assert.StartsWith("<CENTER><B><I>Claims", csEspace.ctntClaims);
            Assert.Equal("US20030000003; EP20020000004", csEspace.ctntPriorityNo);
            Assert.Equal("20020910", csEspace.ctntEarliestPriorityDate);
        }

        [Fact]
        public void USApplicationIsFoundOnApplicationPages()
        {
            csEspace csEspace = new Scraping().Bibliographic("US20040123456");
            Assert.Equal("Coffee grinder", csEspace.ctntTitle);
            Assert.Contains("A grinder with a ceramic burr.", csEspace.ctntAbstract);
        }

        [Fact]
        public void FieldCallsEachLookTheNumberUp()
        {
            // Each field call takes the number on its own and looks it up again, with no
            // Bibliographic call first.
            Scraping scraping = new Scraping();
            Assert.Equal("Folding ladder", scraping.Title("EP1000001"));
            Assert.Contains("A ladder that folds in three.", scraping.Abstract("EP1000001"));
            Assert.Contains("Two hinges join three sections.", scraping.Description("EP1000001"));
            Assert.Contains("1. A ladder with two hinges.", scraping.Claims("EP1000001"));
        }

        [Fact]
        public void UnknownNumberGivesNullAndEmptyText()
        {
            Assert.Null(new Scraping().Bibliographic("EP0000000"));
            Assert.Null(new Scraping().Bibliographic("US1111111"));
            // An unknown number gives null from Bibliographic but an empty string from the field
            // calls.
            Assert.Equal("", new Scraping().Title("EP0000000"));
        }

        [Fact]
        public void FieldCallsWorkAfterAFailedBibliographic()
        {
            // A failed lookup must not keep this instance from finding later numbers.
            Scraping scraping = new Scraping();
            Assert.Null(scraping.Bibliographic("EP0000000"));
            Assert.Equal("Folding ladder", scraping.Title("EP1000001"));
            Assert.Null(scraping.Bibliographic("US1111111"));
            Assert.Equal("Umbrella", scraping.Title("EP2000002"));
        }

        [Fact]
        public void USPagesJoinExaminersAndSeriesCodeAndDropCommas()
        {
            WebClient wc = new WebClient();
            csHTMLHandling csHTML = new csHTMLHandling();
            csHTML.getBibliographicUSPTO_Patent(wc.DownloadString("http://patft.uspto.gov/netacgi/nph-Parser?patentnumber=7654321"));
            Assert.Equal("Brown; Carol, Green; David", csHTML.cExaminer);
            Assert.Equal("US7654321", csHTML.cPatentNo);
            Assert.Equal("10/123456", csHTML.cApplicationNo);
            // The same csHTMLHandling instance is reused, so the application's values replace the
            // patent's.
            csHTML.getBibliographicUSPTO_Application(wc.DownloadString("http://appft1.uspto.gov/netacgi/nph-Parser?publicationnumber=20040123456"));
            Assert.Equal("12/345678", csHTML.cApplicationNo);
            Assert.Equal("White; Eve", csHTML.cExaminer);
        }

        [Fact]
        public void AbstractLoaderImageIsSwappedOnlyForAFoundDrawingLink()
        {
            // With no espacenetImage link on the page, the abstract comes back unchanged, loader
            // image included. With such a link, only the loader's src is replaced by that link's
            // URL.
            string strAbstract = "<table><tr><td><img src=\"/images/ajax-loader.gif\"> A ladder.</td></tr></table>";
            string strPage = "<td width=\"100%\" class=\"tab_inner\">" + strAbstract + "</td>";
            csHTMLHandling csHTML = new csHTMLHandling();
            Assert.Equal(strAbstract, csHTML.getAbstract(strPage));
            Assert.Equal(strAbstract.Replace("/images/ajax-loader.gif", "http://v3.espacenet.com/espacenetImage.jpg?PN=EP1&FT=D"),
                csHTML.getAbstract(strPage + "<a href=\"http://v3.espacenet.com/espacenetImage.jpg?PN=EP1&FT=D\">"));
        }
    }
}
