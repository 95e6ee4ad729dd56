using System;

namespace EecOne.Common.QuadatoService
{
    public class QuadatoPlatformVersion
    {
        // Xml generator support is available since QUADATO platform 2.6.1.0
        public static bool IsXmlGeneratorSupported(string platformVersion)
        {
            return Version.TryParse(platformVersion, out var version) && version >= new Version(2, 6, 1);
        }
    }
}
