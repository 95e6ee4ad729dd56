/*
 * Reports whether both generators may be offered, which needs two things: the support environment
 * variable set to any non-empty value, and a Quadato service version that supports the XML
 * generator.
 */
using EecOne.Common.QuadatoService;

namespace EecOne.Common
{
    public class SystemEnvironment : ISystemEnvironment
    {
        private const string SupportTxtGenerator = "EECONE_SUPPORT_TXT_GENERATOR";

        private readonly string _quadatoServiceVersion;

        public SystemEnvironment(string quadatoServiceVersion)
        {
            _quadatoServiceVersion = quadatoServiceVersion;
        }

        public bool GetBothGeneratorsSupported()
        {
            // The non-short-circuit & evaluates the version check even when the flag is off.
            return GetEnvironmentFlag() & QuadatoPlatformVersion.IsXmlGeneratorSupported(_quadatoServiceVersion);
        }

        public bool GetEnvironmentFlag()
        {
            return !string.IsNullOrEmpty(System.Environment.GetEnvironmentVariable(SupportTxtGenerator));
        }
    }
}
