/*
 * Read-only description of an installed Quadato application: name, version, bitness, binary
 * directory, display name and installation language.
 */
using System;

namespace EecOne.Common
{
    public interface IQuadatoApplication
    {
        string Name { get; }

        string Version { get; }

        string Bitnesse { get; }

        string BinDirectory { get; }

        string DisplayedName { get; }

        string InstallationLanguage { get; }
    }
}
