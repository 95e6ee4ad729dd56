/*
 * Loads and saves the application settings as UTF-8 XML through XmlSerializer and wraps them in a
 * SettingsDao. If no file exists, Load first writes one with defaults. It then falls back to en-US
 * when the stored language is not among CultureIdentifier.Languages. Finally it may overwrite the
 * language with the active installation's language reported by the registry reader, saving again.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using EecOne.Common.RegistryReader;
using EecOne.Common.Settings;

namespace EecOne.Common
{
    public class SettingsFile : ISettingsFile
    {
        private readonly IRegistryReader _registryData;
        /// <summary>
        /// Each full application version gets its own folder under local application data, so each
        /// version keeps its own settings file.
        /// </summary>
        public static string DefaultFilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "EEC One",Connector.ApplicationVersionData.FullVersion,
            "Settings.xml");

        public SettingsFile(string filePath, IRegistryReader registryReader)
        {
            FilePath = filePath;
            _registryData = registryReader;
        }

        /// <summary>
        /// Builds defaults in memory without touching disk, setting the log level to warning and
        /// turning macro scaling on; the file that Load creates uses plain defaults without these
        /// two settings.
        /// </summary>
        public static ISettingsWithMemento getDefault()
        {
            var configuration = new ApplicationSettingsType();
            configuration.SetDefaultsAsValuses();
            configuration.Settings.General.LogLevel.Value = Connector.LogLevel.warning;
            configuration.Settings.General.ScaleMacros.Value = true;
            var settings = new SettingsDao(configuration);
            return settings;
        }

        public string FilePath { get; private set; }

        public ISettingsWithMemento Load()
        {
            var wasSettingsFileCreate = false;
            // The flag makes the language step below apply the installation language to a new file
            // even when the registry reports no update.
            if (!File.Exists(FilePath))
            {
                CreateDefaultSettingsFile();
                wasSettingsFileCreate = true;
            }

            ApplicationSettingsType appSettings;

            try
            {
                var serializer = new XmlSerializer(typeof(ApplicationSettingsType));
                using (var reader = new StreamReader(FilePath, Encoding.UTF8))
                {
                    appSettings = (ApplicationSettingsType)serializer.Deserialize(reader);
                    reader.Close();
                }
            }
            catch (Exception e)
            {
                // A read or parse failure is rethrown as LoadSettingsFileException with the outer
                // message and, when present, the inner one.
                throw new LoadSettingsFileException(e.Message + " " + e.InnerException?.Message);
            }

            VerifyLanguageCodePropriety(appSettings);

            SetEecLanguageFromQuadatoInstallationIfNeed(appSettings, wasSettingsFileCreate);

            var settings = new SettingsDao(appSettings);
            return settings;
        }

        private void VerifyLanguageCodePropriety(ApplicationSettingsType settings)
        {
            // The value stays en-US unless the stored language equals one of the listed languages
            // exactly.
            var defaultLang = "en-US";

            foreach (var availableLanguage in CultureIdentifier.Languages)
            {
                if (settings.Settings.General.Language.Value.Equals(availableLanguage))
                {
                    defaultLang = settings.Settings.General.Language.Value;
                    break;
                }
            }

            // bo nie było na liście
            if (!defaultLang.Equals(settings.Settings.General.Language.Value))
            {
                settings.Settings.General.Language.Value = defaultLang;
            }
        }

        /// <summary>
        /// This overwrites the whole file, so its directory must already exist;
        /// CreateDefaultSettingsFile ensures this for new files.
        /// </summary>
        public void Save(ApplicationSettingsType settings)
        {
            var serializer = new XmlSerializer(typeof(ApplicationSettingsType));
            using (var writer = new StreamWriter(FilePath, false, Encoding.UTF8))
            {
                serializer.Serialize(writer, settings);
                writer.Close();
            }
        }

        private void SetEecLanguageFromQuadatoInstallationIfNeed(ApplicationSettingsType settings, bool wasSettingsFileCreated)
        {
            var language = GetActiveInstallationLanguage();

            // Runs only when the registry reports a pending update or the file was just created;
            // otherwise the stored language is kept.
            if (_registryData.NeedLanguageUpdate() || wasSettingsFileCreated)
            {
                // An empty installation language resets both the default and the value to en-US
                // and saves, even if they already held it.
                if (string.IsNullOrEmpty(language))
                {
                    settings.Settings.General.Language.Default = "en-US";
                    settings.Settings.General.Language.Value = "en-US";
                    Save(settings);
                    return;
                }

                // Saves only on a change, for example "pl-PL" from the installation replacing a
                // stored "en-US".
                if (!language.Equals(settings.Settings.General.Language.Value))
                {
                    settings.Settings.General.Language.Default = language;
                    settings.Settings.General.Language.Value = language;
                    Save(settings);
                }
            }
        }

        private void CreateDefaultSettingsFile()
        {
            var defaultSettings = new ApplicationSettingsType();
            defaultSettings.SetDefaultsAsValuses();

            // A bare file name has no directory part, so creation is skipped.
            var directoryPath = Path.GetDirectoryName(this.FilePath);
            if (!string.IsNullOrEmpty(directoryPath) && !Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            this.Save(defaultSettings);
        }

        private string GetActiveInstallationLanguage()
        {
            return _registryData.GetActiveInstallationLanguage();
        }

        private string GetNewestQuadatoInstallationLanguage()
        {
            IInstalledQuadatoApplications quadatoInstalledFilteredVersions = new InstalledQuadatoApplications();
            var quadatoList = quadatoInstalledFilteredVersions.GetInstalledApplications();
            if (quadatoList.Count > 0)
            {
                return quadatoList[0].InstallationLanguage;
            }

            return string.Empty;
        }
    }
}
