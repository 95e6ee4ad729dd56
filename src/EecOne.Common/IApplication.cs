/*
 * Contract for a controllable application process, covering its process id, window visibility and
 * state, release, and starting the EecOne service.
 */
namespace EecOne.Common
{
    public interface IApplication
    {
        uint ProcessId { get; }

        bool Visible { get; set; }

        void SetWindowStateToNormal();

        void Release();

        void StartEecOneService();
    }
}
