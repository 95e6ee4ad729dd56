/*
 * Tests platform detection from PE files, and tests ExcelProgram where the Excel COM class cannot
 * be created.
 */
using System;
using System.IO;
using EecOne.Common.Excel;
using EecOne.Common.Exceptions;
using Xunit;

namespace EecOne.Common.Tests
{
    public class ExcelTests
    {
        /// <summary>
        /// Writes a 512-byte zero-filled file with the PE header offset 0x80 at 0x3C, the PE
        /// signature at that offset, and the machine field four bytes after it.
        /// </summary>
        private static string WritePortableExecutable(ushort machine)
        {
            var data = new byte[512];
            BitConverter.GetBytes(0x80).CopyTo(data, 0x3C);
            BitConverter.GetBytes(0x00004550).CopyTo(data, 0x80);
            BitConverter.GetBytes(machine).CopyTo(data, 0x84);
            var path = Path.GetTempFileName();
            File.WriteAllBytes(path, data);
            return path;
        }

        [Fact]
        public void PlatformIsReadFromTheMachineFieldOfThePeHeader()
        {
            var service = new PortableExecutableService();

            var x64 = service.GetPlatform(WritePortableExecutable(0x8664));
            var x86 = service.GetPlatform(WritePortableExecutable(0x014C));

            Assert.Equal(Platform.x64, x64);
            Assert.Equal(Platform.x86, x86);
            // PlatformConverter gives the bitness as a string, 64 or 32.
            Assert.Equal("64", PlatformConverter.ConvertToString(x64));
            Assert.Equal("32", PlatformConverter.ConvertToString(x86));
        }

        [Fact]
        public void ExcelThatIsNotInstalledIsReported()
        {
            // The ApplicationClass constructor throws a COMException, and GetInfo must surface
            // that as ExcelNotFoundException.
            Assert.Throws<ExcelNotFoundException>(() => new ExcelProgram(new PortableExecutableService()).GetInfo());
        }
    }
}
