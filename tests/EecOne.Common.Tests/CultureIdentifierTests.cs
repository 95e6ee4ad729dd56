/*
 * Tests CultureIdentifier's display names and its supported languages, which come from the QUADATO
 * keys that QuadatoRegistry writes. The constructor clears those keys, so every test starts with
 * no installation.
 */
using System.Globalization;
using System.Linq;
using Xunit;

namespace EecOne.Common.Tests
{
    [Collection("Registry")]
    public class CultureIdentifierTests
    {
        public CultureIdentifierTests()
        {
            QuadatoRegistry.Clear();
        }

        [Fact]
        public void DisplayNameOfKnownAndUnknownCodes()
        {
            // The display name keeps the code as given and adds the language name in parentheses.
            Assert.Equal("de_DE (German)", CultureIdentifier.GetDisplayName("de_DE"));
            Assert.Equal(CultureIdentifier.GetUnspecifiedLanguage().DisplayName, CultureIdentifier.GetDisplayName("xx-XX"));
        }

        [Fact]
        public void SupportedLanguagesAreTheInstalledUiLanguagesOrEnglishAlone()
        {
            QuadatoRegistry.AddApplication("Electric P8", "2.9.0.100", "x64", "1033;1031");
            QuadatoRegistry.AddApplication("Pro Panel", "2.9.0.100", "x64", "1036;1033;1046");

            var languages = CultureIdentifier.GetEecOneSupportedLanguagesData(new CultureInfo("en-GB"));

            // LCIDs 1033;1031 and 1036;1033;1046 merge into four languages, with no duplicate
            // en_US, in alphabetical order.
            Assert.Equal(
                new[] { "de_DE (German)", "en_US (English)", "fr_FR (French)", "pt_BR (Portuguese (Brazil))" },
                languages.Select(l => l.DisplayName));

            QuadatoRegistry.Clear();
            languages = CultureIdentifier.GetEecOneSupportedLanguagesData(new CultureInfo("de-DE"));

            // With no installation, en-US alone remains.
            Assert.Equal(new[] { "en-US" }, languages.Select(l => l.PlatformCode));
        }
    }
}
