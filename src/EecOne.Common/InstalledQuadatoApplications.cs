/*
 * Finds installed QUADATO applications by reading the local machine registry, then returns them
 * filtered and ordered. GetInstalledApplications runs three steps in a fixed order.
 * AllQuadatoApplicationsList scans the registry views that apply to the running process,
 * FilterSupportedQuadatoVersion drops unsupported versions, and SortEplansList orders what
 * remains. An instance is kept only if the executable named in its startup key exists on disk; its
 * name, version, bitness and bin directory come from sibling subkeys. Is64BitVersion reuses the
 * unfiltered scan, and RecreatePlatformExeFilePath derives a path from directory structure alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Connector;
using Microsoft.Win32;
using System.IO;
using Connector.Prerequisites;

namespace EecOne.Common
{
    public class InstalledQuadatoApplications : IInstalledQuadatoApplications
    {
        private const char QuadatoVariantFirstLetter = 'e';
        private const char PropanelVariantFirstLetter = 'p';
        private const char FluidVariantFirstLetter = 'f';
        public static readonly string QuadatoPlatformFileName = "QUADATO.exe";
        public static readonly string QuadatoPlatformDirectoryName = "Platform";
        /// <summary>
        /// Each call rescans the registry. The filter edits the freshly built list in place, and
        /// the sort then returns a new list, so the caller owns the result.
        /// </summary>
        public IList<IQuadatoApplication> GetInstalledApplications()
        {
            var quadatoList = AllQuadatoApplicationsList();

            quadatoList = FilterSupportedQuadatoVersion(quadatoList);

            quadatoList = SortEplansList(quadatoList);

            return quadatoList;
        }

        /// <summary>
        /// Replaces the parent of the product directory with the platform directory. For example,
        /// C:\A\B\Prod\W3 gives product directory Prod and base C:\A, so the result is
        /// C:\A\Platform\Prod\W3\QUADATO.exe. Only path text is used; nothing needs to exist.
        /// </summary>
        public static string RecreatePlatformExeFilePath(string pathToW3)
        {
            var w3 = new DirectoryInfo(pathToW3);
            DirectoryInfo platformProductDir = w3.Parent;
            return Path.Combine(
                Path.Combine(platformProductDir.Parent.Parent.FullName, InstalledQuadatoApplications.QuadatoPlatformDirectoryName,
                    platformProductDir.Name, w3.Name), InstalledQuadatoApplications.QuadatoPlatformFileName);
        }

        private List<IQuadatoApplication> SortEplansList(List<IQuadatoApplication> listOfEplans)
        {
            // The first key is the OrderKey rank of the name. Within a rank, higher parsed
            // versions come first, and versions that fail to parse go last because null compares
            // lowest. Then "64bit" comes before "32bit", which comes before an empty bitness.
            // OrderBy is stable, so full ties keep their scan order.
            var sortedList = listOfEplans.OrderBy(f => OrderKey(f.Name))
                .ThenByDescending(v => Version.TryParse(v.Version, out var version) ? version : null)
                .ThenByDescending(b => b.Bitnesse);
            return sortedList.ToList();
        }

        /// <summary>
        /// Ranks by first letter, ignoring case: e is 1, p is 2, f is 3 and any other letter is 4.
        /// A null or empty name is 5, so unnamed entries sort last. For example, "Pro X" lowers to
        /// "pro x" and ranks 2.
        /// </summary>
        private int OrderKey(string singleInstanceName)
        {
            if (string.IsNullOrEmpty(singleInstanceName))
            {
                return 5;
            }
            var instance = singleInstanceName.ToLower();
            var firstChar = instance[0];
            switch (firstChar)
            {
                case PropanelVariantFirstLetter:
                    {
                        return 2;
                    }
                case QuadatoVariantFirstLetter:
                    {
                        return 1;
                    }
                case FluidVariantFirstLetter:
                    {
                        return 3;
                    }
                default:
                    {
                        return 4;
                    }

            }
        }

        /// <summary>
        /// Modifies the passed list and returns the same instance.
        /// </summary>
        private List<IQuadatoApplication> FilterSupportedQuadatoVersion(List<IQuadatoApplication> results)
        {
            List<IQuadatoApplication> quadatoToBeRemove = new List<IQuadatoApplication>();
            foreach (var quadatoApp in results)
            {
                if(quadatoApp.Version.Length < 3 || !SupportedPlatforms.SupportedPlatformMajorVersions.Contains(quadatoApp.Version.Substring(0, 3)))
                {
                    quadatoToBeRemove.Add(quadatoApp);
                }
            }

            // Removal runs as a second pass because removing from results inside the first foreach
            // would throw when the enumerator advances.
            foreach (var quadato in quadatoToBeRemove)
            {
                results.Remove(quadato);
            }

            return results;
        }


        /// <summary>
        /// On a 64-bit OS the 64-bit view is always read; a 32-bit process also reads the 32-bit
        /// view, while a 64-bit process does not. On a 32-bit OS only the 32-bit view is read.
        /// </summary>
        private List<IQuadatoApplication> AllQuadatoApplicationsList()
        {
            var quadatoInstallationResults = new List<IQuadatoApplication>();

            string baseRegistryPath = @"SOFTWARE\QUADATO\QUADATO W3\";

            if (System.Environment.Is64BitOperatingSystem)
            {
                GetEplansFromSelectedRegRoot(quadatoInstallationResults, baseRegistryPath, true);

                if (!System.Environment.Is64BitProcess)
                {
                    GetEplansFromSelectedRegRoot(quadatoInstallationResults, baseRegistryPath);
                }
            }
            else
            {
                GetEplansFromSelectedRegRoot(quadatoInstallationResults, baseRegistryPath);
            }

            return quadatoInstallationResults;
        }

        private void GetEplansFromSelectedRegRoot(List<IQuadatoApplication> quadatoAppList, string baseRegRootPath, bool check64BitRoot = false)
        {
            var navigationString = baseRegRootPath + @"Electric P8";
            quadatoAppList.AddRange(ListQuadatoInstancesInRegEntry(navigationString, check64BitRoot));

            navigationString = baseRegRootPath + @"Fluid";
            quadatoAppList.AddRange(ListQuadatoInstancesInRegEntry(navigationString, check64BitRoot));

            navigationString = baseRegRootPath + @"Pro Panel";
            quadatoAppList.AddRange(ListQuadatoInstancesInRegEntry(navigationString, check64BitRoot));
        }

        private IList<IQuadatoApplication> ListQuadatoInstancesInRegEntry(string regRootPath, bool checkFor64Bits = false)
        {
            var resultList = new List<IQuadatoApplication>();

            RegistryKey myRoot;
            // sprawdzam 32 lub 64 bit wersję w rejestrze
            if (checkFor64Bits)
            {
                myRoot = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            }
            else
            {
                myRoot = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            }

            // A missing product key yields an empty list, so a product that is not installed
            // contributes nothing.
            var rootKey = myRoot.OpenSubKey(regRootPath);
            if (rootKey == null)
            {
                return resultList;
            }

            var installedList = rootKey.GetSubKeyNames();

            foreach (var instance in installedList)
            {
                if (ExeFileIsInBinaryDirectory(instance, rootKey))
                {
                    var quadatoApp = new QuadatoApplication
                    {
                        Name = GetApplicationName(instance, rootKey),
                        Version = GetQuadatoVersion(instance, rootKey),
                        Bitnesse = GetVersionBitnesse(instance, rootKey),
                        BinDirectory = GetBinDirectory(instance, rootKey)
                    };
                    resultList.Add(quadatoApp);
                }
            }

            // Closed only after the loop because the helpers open their paths relative to rootKey.
            rootKey.Close();
            return resultList;
        }

        /// <summary>
        /// Returns false when the SystemStartUp key is missing or Main is not a string.
        /// </summary>
        private bool ExeFileIsInBinaryDirectory(string instance, RegistryKey parent)
        {
            var regPath = $@"{instance}\SystemStartUp";
            var quadatoStartupInfo = parent.OpenSubKey(regPath);
            if (quadatoStartupInfo == null)
            {
                return false;
            }

            var main = quadatoStartupInfo.GetValue("Main") as string;
            quadatoStartupInfo.Close();
            if (main is null)
            {
                return false;
            }

            // dziwna sprawa, wartosc bierze sie w "" co powoduje, ze i sciezke tez mamy w ""
            main = main.Substring(1, main.Length - 2);
            // Dropping the first and last characters turns the quoted text "C:\x\app.exe" into
            // C:\x\app.exe before the existence check.
            return File.Exists(main);
        }

        /// <summary>
        /// Maps Win32 to 32bit and x64 to 64bit; any other value or a missing key gives an empty
        /// string. Is64BitVersion and the sort depend on these exact labels.
        /// </summary>
        private string GetVersionBitnesse(string instance, RegistryKey parent)
        {
            var version = "";

            var regPath = $@"{instance}\InstallInfo\Properties";
            var appTargetSyste = parent.OpenSubKey(regPath);

            if (appTargetSyste != null)
            {
                if ((appTargetSyste.GetValue("ApplicationTargetSystem") as string) == "Win32")
                {
                    version = "32bit";
                }
                else if ((appTargetSyste.GetValue("ApplicationTargetSystem") as string) == "x64")
                {
                    version = "64bit";
                }
                appTargetSyste.Close();
            }

            return version;
        }

        /// <summary>
        /// Drops the last character of Root, so C:\Prog\Bin\ becomes C:\Prog\Bin. A missing key or
        /// value gives an empty string.
        /// </summary>
        private string GetBinDirectory(string instance, RegistryKey parent)
        {
            var binStringPath = "";

            var regPath = $@"{instance}\SystemDirectories";
            var systemDirInfo = parent.OpenSubKey(regPath);

            if (systemDirInfo != null)
            {
                binStringPath = systemDirInfo.GetValue("Root") as string ?? "";
                systemDirInfo.Close();
            }

            if (binStringPath.Length > 0)
            {
                binStringPath = binStringPath.Substring(0, binStringPath.Length - 1);
            }

            return binStringPath;
        }

        private string GetQuadatoVersion(string instance, RegistryKey parent)
        {
            var version = "";

            var regPath = $@"{instance}\VersionInfo";
            var versionInfo = parent.OpenSubKey(regPath);
            if (versionInfo != null)
            {
                version = versionInfo.GetValue("Major") as string;
                version = version + "." + versionInfo.GetValue("Minor");
                version = version + "." + versionInfo.GetValue("Type");
                version = version + "." + versionInfo.GetValue("Build");
                versionInfo.Close();
            }

            return version;
        }

        /// <summary>
        /// A missing key gives an empty string, but a key without a string value gives null;
        /// OrderKey ranks both last.
        /// </summary>
        private string GetApplicationName(string instance, RegistryKey parent)
        {
            var AppName = "";

            var regPath = $@"{instance}\InstallInfo\Properties";
            var AppInfo = parent.OpenSubKey(regPath);
            if (AppInfo != null)
            {
                AppName = AppInfo.GetValue("ApplicationName") as string;
                AppInfo.Close();
            }

            return AppName;
        }

        /// <summary>
        /// The first instance whose bin directory matches quadatoPath, ignoring case, decides the
        /// result; when none matches the method returns false. The matching is done against the
        /// version-unfiltered scan. The path needs no trailing separator, since GetBinDirectory
        /// drops the stored value's last character.
        /// </summary>
        public bool Is64BitVersion(string quadatoPath)
        {
            // Computer\HKEY_LOCAL_MACHINE\SOFTWARE\QUADATO\QUADATO W3\(naszazmienna)\InstallInfo\Properties
            var quadatoList = AllQuadatoApplicationsList();
            foreach (var app in quadatoList)
            {
                if (app.BinDirectory.Equals(quadatoPath, StringComparison.OrdinalIgnoreCase))
                {
                    // znaleźliśmy
                    if (app.Bitnesse.Equals("64bit"))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return false;
        }

    }
}
