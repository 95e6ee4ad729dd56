/*
 * Answers two yes-or-no queries: both-generator support and an environment flag.
 */
namespace EecOne.Common
{
    public interface ISystemEnvironment
    {
        bool GetBothGeneratorsSupported();

        bool GetEnvironmentFlag();
    }
}
