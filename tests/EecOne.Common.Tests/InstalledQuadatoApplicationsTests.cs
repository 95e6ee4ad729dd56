/*
 * Tests InstalledQuadatoApplications on keys and folders written by QuadatoRegistry. It covers
 * which applications are listed and in what order, entries with missing values, the 64-bit check
 * of a directory, and the platform exe path. Each test clears the QUADATO keys first.
 */
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Xunit;

namespace EecOne.Common.Tests
{
    [Collection("Registry")]
    public class InstalledQuadatoApplicationsTests
    {
        public InstalledQuadatoApplicationsTests()
        {
            QuadatoRegistry.Clear();
        }

        [Fact]
        public void SupportedApplicationsWithTheirMainFileComeSortedByProductThenNewestFirst()
        {
            // Electric P8 2.3.0 and the Pro Panel entry without W3u.exe are left out. The rest
            // come in the product order Electric P8, Pro Panel, Fluid, which is not alphabetical,
            // with the newest version first within each product.
            QuadatoRegistry.AddApplication("Fluid", "2.8.0.300", "x64", "1036");
            QuadatoRegistry.AddApplication("Electric P8", "2.7.0.200", "Win32", "1033");
            QuadatoRegistry.AddApplication("Pro Panel", "2.9.0.400", "x64", "1033");
            QuadatoRegistry.AddApplication("Electric P8", "2.9.0.100", "x64", "1031;1033");
            QuadatoRegistry.AddApplication("Electric P8", "2.3.0.50", "x64", "1033");
            QuadatoRegistry.AddApplication("Pro Panel", "2.8.0.10", "x64", "1033", mainExists: false);

            var applications = new InstalledQuadatoApplications().GetInstalledApplications();

            // Displayed names use the five-character version key and the target system, with x64
            // shown as 64bit and Win32 as 32bit.
            Assert.Equal(
                new[] { "Electric P8 2.9.0 (64bit)", "Electric P8 2.7.0 (32bit)", "Pro Panel 2.9.0 (64bit)", "Fluid 2.8.0 (64bit)" },
                applications.Select(a => a.DisplayedName));
            // The installation language is the first UI language listed: 1031;1033 gives de-DE and
            // 1036 gives fr-FR.
            Assert.Equal(new[] { "de-DE", "en-US", "en-US", "fr-FR" }, applications.Select(a => a.InstallationLanguage));
        }

        [Fact]
        public void EntriesWithoutVersionInfoOrRootDirectoryDoNotStopTheListing()
        {
            QuadatoRegistry.AddApplication("Electric P8", "2.9.0.100", "x64", "1033");
            QuadatoRegistry.AddApplication("Fluid", "2.8.0.300", "x64", "1033");
            QuadatoRegistry.AddApplication("Pro Panel", "2.9.0.400", "x64", "1033");
            // Without VersionInfo, Fluid drops out of the list, while Pro Panel without Root stays
            // in it with an empty BinDirectory.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\QUADATO\QUADATO W3\Fluid\2.8.0\VersionInfo");
            using (var systemDirectories = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\QUADATO\QUADATO W3\Pro Panel\2.9.0\SystemDirectories", true))
            {
                systemDirectories.DeleteValue("Root");
            }

            var applications = new InstalledQuadatoApplications().GetInstalledApplications();

            Assert.Equal(new[] { "Electric P8 2.9.0 (64bit)", "Pro Panel 2.9.0 (64bit)" }, applications.Select(a => a.DisplayedName));
            Assert.Equal("", applications[1].BinDirectory);
        }

        [Fact]
        public void Is64BitVersionFollowsTheTargetSystemOfTheApplicationInThatDirectory()
        {
            var x64 = QuadatoRegistry.AddApplication("Electric P8", "2.9.0.100", "x64", "1031");
            var win32 = QuadatoRegistry.AddApplication("Electric P8", "2.8.0.100", "Win32", "1031");
            var applications = new InstalledQuadatoApplications();

            // The directory is matched regardless of case, and a directory that holds no
            // registered application counts as not 64-bit.
            Assert.True(applications.Is64BitVersion(x64.ToUpperInvariant()));
            Assert.False(applications.Is64BitVersion(win32));
            Assert.False(applications.Is64BitVersion(Path.Combine(QuadatoRegistry.Folder, "elsewhere")));
        }

        [Fact]
        public void PlatformExeLiesInThePlatformDirectoryBesideTheProducts()
        {
            // Electric P8 is replaced by Platform, and QUADATO.exe is added under the same
            // version's Bin folder.
            var w3 = Path.Combine(QuadatoRegistry.Folder, "QUADATO", "Electric P8", "2.9.0", "Bin");

            Assert.Equal(
                Path.Combine(QuadatoRegistry.Folder, "QUADATO", "Platform", "2.9.0", "Bin", "QUADATO.exe"),
                InstalledQuadatoApplications.RecreatePlatformExeFilePath(w3));
        }
    }
}
