/*
 * Checks that the regular expressions kept in RefPicker's settings compile and match as intended.
 */
using System.Text.RegularExpressions;
using RefPicker.Properties;
using Xunit;

namespace WinScrapper.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void JournalReferencePatternsBuild()
        {
            // new Regex throws on an invalid pattern, so building it is part of the check.
            Regex rxReferences = new Regex(Settings.Default.RegexJournalReferences);
            Assert.Matches(rxReferences, "WO 2004/123456");
        }

        [Fact]
        public void EtAlPatternsNeedThePhrase()
        {
            foreach (string strPattern in new string[] { Settings.Default.RegexJournalReferencesPart4, Settings.Default.RegexMatches_pattern6 })
            {
                // Both patterns must need "et al.". The same reference without it must not match.
                Assert.Matches(strPattern, "See Smith et al. Nature 2004; 100-110.");
                Assert.DoesNotMatch(strPattern, "See Smith, Nature. Journal 2004; 100-110.");
            }
        }
    }
}
