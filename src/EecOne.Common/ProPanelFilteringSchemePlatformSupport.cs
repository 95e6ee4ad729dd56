/*
 * Decides whether filtering schemes are available by checking the Quadato service version from the
 * injected service manager against a version prefix that lacks them.
 */
using EecOne.Common.QuadatoService;
using System;

namespace EecOne.Common
{
    public class ProPanelFilteringSchemePlatformSupport : IProPanelFilteringSchemePlatformSupport
    {
        private static string QuadatoVersionNotSupportingSchemes = "2.4";
        private IQuadatoServiceManager _serviceManager;

        public ProPanelFilteringSchemePlatformSupport(IQuadatoServiceManager quadatoServiceManager)
        {
            _serviceManager = quadatoServiceManager;
        }

        public bool AreSchemesSupportedForCurrentQuadatoVersion()
        {
            return AreSchemesSupportedForQuadatoVersion(_serviceManager.QuadatoServiceVersion);
        }

        public static bool AreSchemesSupportedForQuadatoVersion(string quadatoVersion)
        {
            // This is a prefix test, so "2.4" and "2.4.3" count as unsupported while "2.5" and
            // "3.0" count as supported.
            return !quadatoVersion.StartsWith(QuadatoVersionNotSupportingSchemes);
        }
    }
}
