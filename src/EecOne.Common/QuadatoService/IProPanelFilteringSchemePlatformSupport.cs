/*
 * Reports whether ProPanel filtering schemes are supported by the current Quadato version.
 */
namespace EecOne.Common
{
    public interface IProPanelFilteringSchemePlatformSupport
    {
        bool AreSchemesSupportedForCurrentQuadatoVersion();
    }
}
