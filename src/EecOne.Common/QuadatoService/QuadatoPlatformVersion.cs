using System;

namespace EecOne.Common.QuadatoService
{
    public class QuadatoPlatformVersion
    {
        // Xml generator support is available since QUADATO platform 2.6.1.0
        public static bool IsXmlGeneratorSupported(string platformVersion)
        {
            return 0 <= String.CompareOrdinal(platformVersion, "2.6.1");
        }
    }
}
