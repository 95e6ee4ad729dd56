/*
 * Tests how TypicalFilesUtils finds typical files in the folder beside a project, which is named
 * as the project with .edb in place of .elk.
 */
using System.IO;
using Xunit;

namespace EecOne.Common.Tests
{
    public class TypicalFilesUtilsTests
    {
        [Fact]
        public void TypicalWorkbookIsTakenFromTheProjectFolderInTheOrderOfTheNamePatterns()
        {
            var project = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Plant.elk");
            var projectDirectory = Path.ChangeExtension(project, "edb");
            Directory.CreateDirectory(projectDirectory);

            // An empty folder gives an empty string, not null.
            Assert.Equal(string.Empty, TypicalFilesUtils.GetTypicalFileFromProject(project));

            File.WriteAllText(Path.Combine(projectDirectory, "typical_1.xlsm"), string.Empty);
            Assert.Equal(Path.Combine(projectDirectory, "typical_1.xlsm"), TypicalFilesUtils.GetTypicalFileFromProject(project));

            // Each file added outranks those before it: typical.xlsx over typical.xls over
            // typical_1.xlsm.
            File.WriteAllText(Path.Combine(projectDirectory, "typical.xls"), string.Empty);
            Assert.Equal(Path.Combine(projectDirectory, "typical.xls"), TypicalFilesUtils.GetTypicalFileFromProject(project));

            File.WriteAllText(Path.Combine(projectDirectory, "typical.xlsx"), string.Empty);
            Assert.Equal(Path.Combine(projectDirectory, "typical.xlsx"), TypicalFilesUtils.GetTypicalFileFromProject(project));

            // The txt and xml paths are returned though neither file exists, so they are built
            // rather than searched.
            Assert.Equal(Path.Combine(projectDirectory, "typical.txt"), TypicalFilesUtils.GetTypicalTxtFilePath(project));
            Assert.Equal(Path.Combine(projectDirectory, "typical.xml"), TypicalFilesUtils.GetTypicalXmlFilePath(project));
        }
    }
}
