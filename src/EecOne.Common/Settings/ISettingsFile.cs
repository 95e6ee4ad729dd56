/*
 * Loads the settings from one file path and saves them back to it.
 */
namespace EecOne.Common.Settings
{
    public interface ISettingsFile
    {
        string FilePath { get; }

        ISettingsWithMemento Load();

        void Save(ApplicationSettingsType settings);
    }
}
