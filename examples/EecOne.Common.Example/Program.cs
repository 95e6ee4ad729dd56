/*
 * Parses the command line and, if the parser reports a problem, prints it and exits with 1.
 * Otherwise it prints the parsed options and loads the settings from SettingsFile.DefaultFilePath,
 * reading the registry through a RegistryReader. It then lists the installed QUADATO applications
 * and the EEC One languages, named in the current UI culture. The typical file is printed only
 * when a project was given, and Excel's version and bitness are reported last.
 */
using System;
using System.Globalization;
using EecOne.Common.CommandLineParser;
using EecOne.Common.Excel;
using EecOne.Common.Exceptions;

namespace EecOne.Common.Example
{
    /// <summary>
    /// Reads the command line, the settings, the installed QUADATO applications, the EEC One
    /// languages, the typical file of the project and Excel, and prints what it found.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var parser = new CmdLineParser(args);
            // Nothing else runs when parsing fails, so every later step can rely on the parsed
            // values.
            if (parser.FoundProblems(out var problem))
            {
                Console.WriteLine(problem);
                return 1;
            }
            Console.WriteLine($"Project: {parser.Project}, typical: {parser.Typical}, language: {parser.Language}, " +
                              $"log level: {parser.LogLevel}, measure unit: {parser.MeasureUnit}, scaling: {parser.Scaling}");

            var settings = new SettingsFile(SettingsFile.DefaultFilePath, new RegistryReader.RegistryReader()).Load();
            Console.WriteLine($"Settings {SettingsFile.DefaultFilePath}: language {settings.Language}, log level {settings.LogLevel}");

            foreach (var application in new InstalledQuadatoApplications().GetInstalledApplications())
            {
                Console.WriteLine($"QUADATO: {application.DisplayedName}, {application.InstallationLanguage}");
            }

            foreach (var language in CultureIdentifier.GetEecOneSupportedLanguagesData(CultureInfo.CurrentUICulture))
            {
                Console.WriteLine($"EEC One language: {language.DisplayName}");
            }

            // Without a project argument, the typical file lookup is skipped rather than called
            // with null.
            if (parser.Project != null)
            {
                Console.WriteLine($"Typical file: {TypicalFilesUtils.GetTypicalFileFromProject(parser.Project)}");
            }

            // Only ExcelNotFoundException is handled here, so a missing Excel still gives exit
            // code 0, while any other exception from the Excel lookup ends the program.
            try
            {
                var excel = new ExcelProgram(new PortableExecutableService()).GetInfo();
                Console.WriteLine($"Excel {excel.Version} ({PlatformConverter.ConvertToString(excel.Platform)} bit)");
            }
            catch (ExcelNotFoundException)
            {
                Console.WriteLine("Excel was not found.");
            }

            return 0;
        }
    }
}
