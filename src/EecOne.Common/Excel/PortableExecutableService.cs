using System;
using System.IO;

namespace EecOne.Common.Excel
{
    /// <summary>
    /// Provides functionality to manipulate portable executable files.
    /// </summary>
    /// <seealso cref="https://en.wikipedia.org/wiki/Portable_Executable"/>
    public class PortableExecutableService
    {
        /// <summary>
        /// Gets the platform of the executable file.
        /// </summary>
        /// <param name="filePath">The executable file path.</param>
        /// <returns><see cref="Platform"/> of the file.</returns>
        /// <seealso cref="https://en.wikipedia.org/wiki/Portable_Executable"/>
        public Platform GetPlatform(string filePath)
        {
            // Any machine type other than x64 is reported as x86.
            var platform = Platform.x86;

            var data = new byte[4096];
            using (Stream s = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // Only the first 4096 bytes are read; a header offset beyond them makes
                // BitConverter throw.
                s.Read(data, 0, data.Length);
            }

            // dos header is 64 bytes, last element, long (4 bytes) is the address of the PE header
            var PE_HEADER_ADDR = BitConverter.ToInt32(data, 0x3C);
            // The machine field follows the four-byte "PE\0\0" signature; 0x8664 is the AMD64
            // machine type.
            if (BitConverter.ToUInt16(data, PE_HEADER_ADDR + 4) == 0x8664)
            {
                platform = Platform.x64;
            }

            return platform;
        }
    }
}
