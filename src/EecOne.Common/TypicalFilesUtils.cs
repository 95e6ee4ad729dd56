/*
 * Finds typical files in a Quadato project's data directory, which is the project link path with
 * its extension changed to edb. The spreadsheet lookup tries name patterns in priority order and
 * returns the first hit, or an empty string. The txt and xml helpers only build paths and do not
 * check that the files exist.
 */
using System.IO;

namespace EecOne.Common
{
    public class TypicalFilesUtils
    {
        public const string TypicalTxtFileName = "typical.txt";
        public const string TypicalXmlFileName = "typical.xml";
        public const string QuadatoDirExtension = "edb";

        /// <summary>
        /// Exact names come before wildcard patterns, so typical.xlsx wins over typical_v2.xlsx.
        /// </summary>
        public static readonly string[] _typicalTemplates =
        {
                    "typical.xlsx", "typical.xls",
                    "typical*.xlsx", "typical*.xls", "typical*.xlsm"
                 };

        /// <summary>
        /// Gets the name of the typical file from quadato project directory.
        /// </summary>
        /// <param name="quadatoProjectLinkPath">Path to quadato project LINK file.</param>
        public static string GetTypicalFileFromProject(string quadatoProjectLinkPath)
        {
            // For "C:\p\Plant.link", the directory searched is "C:\p\Plant.edb".
            return GetTypicalFileFromProjectDirectory(Path.ChangeExtension(quadatoProjectLinkPath, QuadatoDirExtension));
        }

        private static string GetTypicalFileFromProjectDirectory(string quadatoProjectDirPath)
        {
            string result = string.Empty;
            foreach (var typicalTemplate in _typicalTemplates)
            {
                // A missing directory makes GetFiles throw, and when several files match one
                // pattern, files[0] follows file system order.
                string[] files = Directory.GetFiles(quadatoProjectDirPath,
                                                    typicalTemplate,
                                                    SearchOption.TopDirectoryOnly);
                if (files.Length > 0)
                {
                    result = files[0];
                    break;
                }
            }

            return result;
        }

        public static string GetTypicalTxtFilePath(string quadatoProjectLinkPath)
        {
            return Path.Combine(Path.ChangeExtension(quadatoProjectLinkPath, QuadatoDirExtension),
                               TypicalTxtFileName);
        }

        public static string GetTypicalXmlFilePath(string quadatoProjectLinkPath)
        {
            return Path.Combine(Path.ChangeExtension(quadatoProjectLinkPath, QuadatoDirExtension),
                TypicalXmlFileName);
        }
    }
}
