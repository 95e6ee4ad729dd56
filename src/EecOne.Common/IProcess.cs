/*
 * A startable process that exposes the extensible application it hosts.
 */
namespace EecOne.Common
{
    public interface IProcess
    {
        IExtensibleApplication Application { get; }

        void Start();
    }
}
