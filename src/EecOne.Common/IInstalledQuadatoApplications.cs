/*
 * Lists installed Quadato applications and reports whether the installation at a given path is
 * 64-bit.
 */
using System.Collections.Generic;

namespace EecOne.Common
{
    public interface IInstalledQuadatoApplications
    {
        IList<IQuadatoApplication> GetInstalledApplications();

        bool Is64BitVersion(string quadatoPath);
    }
}
