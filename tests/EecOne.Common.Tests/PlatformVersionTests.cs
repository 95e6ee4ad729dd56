/*
 * Tests the platform versions at which features switch on: the XML generator, both generators with
 * an environment flag, and ProPanel filtering schemes.
 */
using System;
using EecOne.Common.QuadatoService;
using Xunit;

namespace EecOne.Common.Tests
{
    public class PlatformVersionTests
    {
        /// <summary>
        /// A settable IQuadatoServiceManager, so a test can change the version.
        /// </summary>
        private class QuadatoServiceManager : IQuadatoServiceManager
        {
            public string QuadatoServiceVersion { get; set; }
        }

        [Fact]
        public void XmlGeneratorIsSupportedFromPlatform261()
        {
            Assert.False(QuadatoPlatformVersion.IsXmlGeneratorSupported("2.6.0.100"));
            Assert.True(QuadatoPlatformVersion.IsXmlGeneratorSupported("2.6.1.100"));
            // 2.10 passing shows the parts compare as numbers; compared as text, 2.10 would sort
            // before 2.6.
            Assert.True(QuadatoPlatformVersion.IsXmlGeneratorSupported("2.10.0.100"));
        }

        [Fact]
        public void BothGeneratorsOnlyWithTheEnvironmentFlag()
        {
            // The variable is process-wide, so finally clears it even when an assert fails.
            try
            {
                Environment.SetEnvironmentVariable("EECONE_SUPPORT_TXT_GENERATOR", null);
                Assert.False(new SystemEnvironment("2.7.0").GetBothGeneratorsSupported());

                Environment.SetEnvironmentVariable("EECONE_SUPPORT_TXT_GENERATOR", "1");
                Assert.True(new SystemEnvironment("2.7.0").GetBothGeneratorsSupported());
                // The flag alone is not enough: 2.7.0 is supported and 2.5.0 is not.
                Assert.False(new SystemEnvironment("2.5.0").GetBothGeneratorsSupported());
            }
            finally
            {
                Environment.SetEnvironmentVariable("EECONE_SUPPORT_TXT_GENERATOR", null);
            }
        }

        [Fact]
        public void FilteringSchemesAreNotSupportedOnPlatform24()
        {
            var service = new QuadatoServiceManager { QuadatoServiceVersion = "2.4.3.100" };
            var support = new ProPanelFilteringSchemePlatformSupport(service);

            Assert.False(support.AreSchemesSupportedForCurrentQuadatoVersion());

            // The same support object follows the new version, so it reads the service on each
            // call.
            service.QuadatoServiceVersion = "2.5.0.100";
            Assert.True(support.AreSchemesSupportedForCurrentQuadatoVersion());
        }
    }
}
