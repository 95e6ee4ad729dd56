namespace EecOne.Common.Excel
{
    /// <summary>
    ///  Represents an Excel program information.
    /// </summary>
    public class ExcelProgramInfo
    {
        /// <summary>
        /// Gets or sets the Excel version.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Gets or sets the platform (architecture) of the Excel program.
        /// </summary>
        public Platform Platform { get; set; }

        public ExcelProgramInfo(string version, Platform platform)
        {
            Version = version;
            Platform = platform;
        }
    }
}
