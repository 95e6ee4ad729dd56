using System;
using System.Globalization;
using System.IO;
using Microsoft.Win32;

namespace EecOne.Common
{
    public class QuadatoApplication:IQuadatoApplication 
    {
        /// <summary>
        /// Name of quadato application.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Version of quadato application.
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// Bitness of quadato application.
        /// </summary>
        public string Bitnesse { get; set; }
        /// <summary>
        /// Path to the bin directory of quadato.
        /// </summary>
        public string BinDirectory { get; set; }
        /// <summary>
        /// gets the name and version of the quadato application.
        /// </summary>
        public string DisplayedName {
            get { return this.ToString(); }
        }
        /// <summary>
        /// the language of the quadato installation.
        /// determined by the installation language key in the registry.
        /// </summary>
        public string InstallationLanguage{
            get { return this.GetInstallationLanguage(); }
        }

        private string GetInstallationLanguage()
        {
            var verion = Version.Substring(0, 5);
            var baseQuadatoInstallationInfoRegPath = Path.Combine(
                @"SOFTWARE\QUADATO\QUADATO W3\", this.Name, verion, @"InstallInfo\Properties");

            return this.ValidateRegistryLanguageField(baseQuadatoInstallationInfoRegPath);
        }

        public override string ToString()
        {
            return string.Format("{0} {1} ({2})", Name, Version.Substring(0, 5), Bitnesse);
        }

        /// <summary>
        /// Checks if the registry contains a value for the UILanguage key and
        /// returns the name of the associated culture.
        /// </summary>
        /// <param name="baseRegRootPath">The registry path of the installation properties.</param>
        private string ValidateRegistryLanguageField(string baseRegRootPath)
        {
            var culture = string.Empty;
            var productInfoKey = Registry.LocalMachine.OpenSubKey(baseRegRootPath);
            
            if (productInfoKey != null)
            {
                var uiLanguage = 0;
                var cultureString = productInfoKey.GetValue("UILanguage") as string;
                if (cultureString != null)
                {
                    var languageField = cultureString.Split(';')[0];
                    if (languageField != null && int.TryParse(languageField, out uiLanguage))
                    {
                        culture = new CultureInfo(uiLanguage).Name;
                    }
                }
                productInfoKey.Close();
            }
        return culture;
        }
    }
}
