using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace EecOne.Common.RegistryReader
{
    /// <summary>
    /// Reads the QUADATO and EEC One data of the local machine's registry.
    /// </summary>
    public class RegistryReader : IRegistryReader
    {
        private const string EecOneRegistryPath = @"SOFTWARE\QUADATO\EEC One";

        /// <summary>
        /// Checks if the language of the QUADATO installation is to be taken over again.
        /// </summary>
        public bool NeedLanguageUpdate()
        {
            using (var eecOneKey = Registry.LocalMachine.OpenSubKey(EecOneRegistryPath))
            {
                return (eecOneKey?.GetValue("LanguageUpdate") as int? ?? 0) != 0;
            }
        }

        /// <summary>
        /// Gets the installation language of the first installed QUADATO application.
        /// </summary>
        public string GetActiveInstallationLanguage()
        {
            return new InstalledQuadatoApplications().GetInstalledApplications().FirstOrDefault()?.InstallationLanguage
                ?? string.Empty;
        }

        /// <summary>
        /// Gets the UI languages of all installed QUADATO applications.
        /// </summary>
        public IList<CultureInfo> GetInstalledLanguages()
        {
            var cultures = new List<CultureInfo>();
            foreach (var application in new InstalledQuadatoApplications().GetInstalledApplications())
            {
                var propertiesPath = Path.Combine(@"SOFTWARE\QUADATO\QUADATO W3\", application.Name,
                    application.Version.Substring(0, 5), @"InstallInfo\Properties");
                using (var properties = Registry.LocalMachine.OpenSubKey(propertiesPath))
                {
                    var uiLanguages = properties?.GetValue("UILanguage") as string ?? string.Empty;
                    foreach (var languageField in uiLanguages.Split(';'))
                    {
                        int uiLanguage;
                        if (int.TryParse(languageField, out uiLanguage) && cultures.All(c => c.LCID != uiLanguage))
                        {
                            cultures.Add(new CultureInfo(uiLanguage));
                        }
                    }
                }
            }

            return cultures;
        }
    }
}
