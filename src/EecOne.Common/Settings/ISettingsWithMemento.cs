/*
 * Combines read-only settings access with memento state of ApplicationSettingsType.
 */
namespace EecOne.Common.Settings
{
    public interface ISettingsWithMemento : IReadOnlySettingsDao, IMemento<ApplicationSettingsType>
    {
    }
}
