/*
 * Detects the installed Excel by starting it through COM automation and reading its version and
 * installation path. It then asks the injected PortableExecutableService for the platform of
 * excel.exe in that folder. Any exception during these steps becomes an ExcelNotFoundException.
 * Whenever the Excel instance was created, the finally block quits it and releases its COM object.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.IO;
using System.Runtime.InteropServices;
using EecOne.Common.Exceptions;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace EecOne.Common.Excel
{
    /// <summary>
    /// Provides functionalaity to get detailed information about Excel application.
    /// </summary>
    public class ExcelProgram
    {
        private readonly PortableExecutableService _portableExecutableService;

        public ExcelProgram(PortableExecutableService portableExecutableService)
        {
            _portableExecutableService = portableExecutableService;
        }

        /// <summary>
        /// Gets the Excel application version.
        /// </summary>
        public ExcelProgramInfo GetInfo()
        {
            string excelVersion;
            Platform platform;

            Application excel = null;
            try
            {
                excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                excelVersion = excel.Version;

                var executablePath = Path.Combine(excel.Path, "excel.exe");
                platform = _portableExecutableService.GetPlatform(executablePath);
            }
            catch (Exception)
            {
                throw new ExcelNotFoundException();
            }
            finally
            {
                // Excel is null when construction itself failed; in that case nothing was started,
                // so there is nothing to quit or release.
                if (excel != null)
                {
                    excel.Quit();

                    Marshal.ReleaseComObject(excel);
                    excel = null;
                }
            }

            return new ExcelProgramInfo(excelVersion, platform);
        }
    }
}
