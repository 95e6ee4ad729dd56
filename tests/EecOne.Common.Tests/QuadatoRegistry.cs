/*
 * Builds a fake QUADATO installation under one random temp folder, with bin folders holding an
 * empty W3u.exe and registry keys under HKLM SOFTWARE\QUADATO. Tests call Clear first, then
 * AddApplication or SetLanguageUpdate for what they need.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace EecOne.Common.Tests
{
    /// <summary>
    /// Points Mono's registry at a fresh temporary folder and writes there the QUADATO keys
    /// that InstalledQuadatoApplications, QuadatoApplication and RegistryReader read.
    /// </summary>
    internal static class QuadatoRegistry
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        static QuadatoRegistry()
        {
            // The static constructor sets the variable as soon as any member is first used, before
            // any key is written through this class.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Folder, "registry"));
        }

        /// <summary>
        /// Removes every QUADATO and EEC One key.
        /// </summary>
        public static void Clear()
        {
            // With false, a missing key is not an error, so Clear also works on an empty store.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\QUADATO", false);
        }

        /// <summary>
        /// Adds an installed QUADATO application.
        /// </summary>
        /// <returns>Its bin directory.</returns>
        public static string AddApplication(string name, string version, string targetSystem, string uiLanguage, bool mainExists = true)
        {
            var binDirectory = Path.Combine(Folder, "QUADATO", name, version, "Bin");
            var main = Path.Combine(binDirectory, "W3u.exe");
            Directory.CreateDirectory(binDirectory);
            // With mainExists false, the key still names W3u.exe but the file is absent.
            if (mainExists)
            {
                File.WriteAllText(main, string.Empty);
            }

            var parts = version.Split('.');
            using (var instance = Registry.LocalMachine.CreateSubKey($@"SOFTWARE\QUADATO\QUADATO W3\{name}\{version.Substring(0, 5)}"))
            {
                SetValues(instance, @"InstallInfo\Properties", "ApplicationName", name, "ApplicationTargetSystem", targetSystem, "UILanguage", uiLanguage);
                SetValues(instance, "SystemStartUp", "Main", "\"" + main + "\"");
                // version needs four dot-separated parts, or parts[3] throws.
                SetValues(instance, "VersionInfo", "Major", parts[0], "Minor", parts[1], "Type", parts[2], "Build", parts[3]);
                SetValues(instance, "SystemDirectories", "Root", binDirectory + Path.DirectorySeparatorChar);
            }

            return binDirectory;
        }

        /// <summary>
        /// Sets the LanguageUpdate value of EEC One.
        /// </summary>
        public static void SetLanguageUpdate(int languageUpdate)
        {
            using (var eecOne = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\QUADATO\EEC One"))
            {
                eecOne.SetValue("LanguageUpdate", languageUpdate, RegistryValueKind.DWord);
            }
        }

        private static void SetValues(RegistryKey instance, string subKey, params string[] namesAndValues)
        {
            using (var key = instance.CreateSubKey(subKey))
            {
                // Arguments alternate as name then value, and an odd count throws on the last
                // name.
                for (var i = 0; i < namesAndValues.Length; i += 2)
                {
                    key.SetValue(namesAndValues[i], namesAndValues[i + 1]);
                }
            }
        }
    }
}
