/*
 * Tests SettingsFile loading and saving on a file in a fresh random folder, with the installation
 * language read by RegistryReader from QuadatoRegistry keys. It covers a missing file, round
 * trips, language fallbacks, the LanguageUpdate flag, a file of the wrong shape, the defaults, and
 * undoing a change.
 */
using System.IO;
using Connector;
using EecOne.Common.Settings;
using Xunit;

namespace EecOne.Common.Tests
{
    [Collection("Registry")]
    public class SettingsFileTests
    {
        private readonly SettingsFile _file;

        public SettingsFileTests()
        {
            QuadatoRegistry.Clear();
            // The folder does not exist yet: Load creates the file and its folder, while
            // SaveLanguage creates the folder itself before calling Save.
            _file = new SettingsFile(Path.Combine(QuadatoRegistry.Folder, Path.GetRandomFileName(), "Settings.xml"),
                new RegistryReader.RegistryReader());
        }

        private void SaveLanguage(string language)
        {
            var settings = new ApplicationSettingsType();
            settings.Settings.General.Language.Value = language;
            Directory.CreateDirectory(Path.GetDirectoryName(_file.FilePath));
            _file.Save(settings);
        }

        [Fact]
        public void LoadOfAMissingFileCreatesItWithTheLanguageOfTheInstallation()
        {
            QuadatoRegistry.AddApplication("Electric P8", "2.9.0.100", "x64", "1031;1033");

            // The missing file gets the first UI language, 1031 giving de-DE, and LogLevel none
            // rather than the warning of getDefault; the second Load reads that file back.
            var settings = _file.Load();

            Assert.True(File.Exists(_file.FilePath));
            Assert.Equal("de-DE", settings.Language);
            Assert.Equal(LogLevel.none, settings.LogLevel);
            Assert.Equal("de-DE", _file.Load().Language);
        }

        [Fact]
        public void LoadOfAMissingFileWithoutInstallationTakesEnglish()
        {
            Assert.Equal("en-US", _file.Load().Language);
        }

        [Fact]
        public void SavedChangeIsLoadedAgain()
        {
            // The cast gives the setters that the read-only ISettingsWithMemento lacks.
            var settings = (SettingsDao)_file.Load();
            settings.LogLevel = LogLevel.error;
            settings.MacroDirectory = "macros";

            // GetStateClone().GetSavedState() yields the ApplicationSettingsType that Save takes.
            _file.Save(settings.GetStateClone().GetSavedState());
            var loaded = _file.Load();

            Assert.Equal(LogLevel.error, loaded.LogLevel);
            Assert.Equal("macros", loaded.MacroDirectory);
        }

        [Fact]
        public void UnknownLanguageFallsBackToEnglish()
        {
            SaveLanguage("xx-XX");

            Assert.Equal("en-US", _file.Load().Language);
        }

        [Fact]
        public void LanguageOfTheInstallationIsTakenOverOnlyWhenAnUpdateIsNeeded()
        {
            QuadatoRegistry.AddApplication("Electric P8", "2.9.0.100", "x64", "1031");
            SaveLanguage("fr-FR");

            Assert.Equal("fr-FR", _file.Load().Language);

            // Before this, the saved fr-FR wins over the installed 1031; with LanguageUpdate set
            // to 1, de-DE replaces it.
            QuadatoRegistry.SetLanguageUpdate(1);

            Assert.Equal("de-DE", _file.Load().Language);
        }

        [Fact]
        public void FileThatIsNotSettingsXmlRaisesLoadSettingsFileException()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_file.FilePath));
            // Well-formed XML with another root element is enough to make the load fail.
            File.WriteAllText(_file.FilePath, "<Other />");

            Assert.Throws<LoadSettingsFileException>(() => _file.Load());
        }

        [Fact]
        public void DefaultSettingsLogWarningsAndScaleMacros()
        {
            var settings = SettingsFile.getDefault();

            Assert.Equal(LogLevel.warning, settings.LogLevel);
            Assert.True(settings.ScalingMode);
            Assert.Equal("en-US", settings.Language);
        }

        [Fact]
        public void SetStateUndoesAChangeMadeAfterTheSnapshot()
        {
            var settings = (SettingsDao)SettingsFile.getDefault();
            var snapshot = settings.GetStateClone();

            settings.LogLevel = LogLevel.debug;
            settings.RecentProjects.Add("project.elk");
            // Restoring also empties RecentProjects, so the snapshot's list is not the one that
            // Add changed.
            settings.SetState(snapshot);

            Assert.Equal(LogLevel.warning, settings.LogLevel);
            Assert.Empty(settings.RecentProjects);
        }
    }
}
