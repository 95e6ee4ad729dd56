/*
 * Builds CmdLineParser from arrays of /Name:value options and checks its properties and
 * FoundProblems. The cases are each option mapped to its property, defaults when options are
 * absent, a typical file that must exist, rejected values with their messages, and an unknown log
 * level.
 */
using System.IO;
using Connector;
using EecOne.Common.CommandLineParser;
using Xunit;

namespace EecOne.Common.Tests
{
    public class CmdLineParserTests
    {
        [Fact]
        public void EveryOptionParsesIntoItsProperty()
        {
            // GetTempFileName creates the file, so /DT passes the existence check.
            var typical = Path.GetTempFileName();

            var parser = new CmdLineParser(new[]
            {
                "/P:project.elk", "/M:macros", "/DT:" + typical, "/Language:de-DE", "/Log:eec.log",
                "/LogLevel:Debug", "/ShowLog:true", "/Ladder:L1", "/MeasureUnit:inch", "/ScalingMode:0",
                "/K:TAG", "/BreakOnErrors:false", "/TypicalWorksheets:A;B", "/TargetXML:out.xml",
                "/Overwrite:1", "/Template:template.xml", "/StorageLocation:storage", "/ProjectName:Plant"
            });

            Assert.False(parser.FoundProblems(out _));
            Assert.Equal(
                new[] { "project.elk", "macros", typical, "de-DE", "eec.log", "L1", "TAG", "out.xml", "template.xml", "storage", "Plant" },
                new[] { parser.Project, parser.MacroDir, parser.Typical, parser.Language, parser.LogFile, parser.Ladder, parser.TagName,
                        parser.TargetXmlPath, parser.Template, parser.StorageLocation, parser.ProjectName });
            // Debug and inch map to the members debug and Inch, so the letter case of these values
            // is ignored.
            Assert.Equal(LogLevel.debug, parser.LogLevel);
            Assert.Equal(MeasuringUnit.Inch, parser.MeasureUnit);
            Assert.Equal(new[] { "A", "B" }, parser.TypicalNames);
            // ScalingMode:0 gives false and Overwrite:1 gives true, so flags take numbers as well
            // as true and false.
            Assert.Equal(new[] { true, false, false, true }, new[] { parser.ShowLog, parser.Scaling, parser.BreakGenerationOnErrors, parser.Overwrite });
        }

        [Fact]
        public void AbsentOptionsKeepTheirDefaults()
        {
            // With one valid option given, every other property shows its default.
            var parser = new CmdLineParser(new[] { "/Language:de-DE" });

            Assert.False(parser.FoundProblems(out _));
            Assert.Null(parser.Typical);
            Assert.Equal("TYPICAL", parser.TagName);
            Assert.Equal(LogLevel.warning, parser.LogLevel);
            Assert.Equal(MeasuringUnit.Millimeter, parser.MeasureUnit);
            Assert.True(parser.Scaling);
            Assert.True(parser.BreakGenerationOnErrors);
        }

        [Fact]
        public void TypicalThatDoesNotExistIsReportedWithItsPath()
        {
            // A random name in the temp folder that is never created, so the file is missing.
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");

            var parser = new CmdLineParser(new[] { "/DT:" + path });

            Assert.True(parser.FoundProblems(out var msg));
            Assert.Contains("typical file " + path + " was not found", msg);
            // The missing path is not kept, and Typical stays null.
            Assert.Null(parser.Typical);
        }

        [Fact]
        public void UnrecognizedValuesAreReported()
        {
            Assert.True(new CmdLineParser(new[] { "/MeasureUnit:cm" }).FoundProblems(out var msg));
            Assert.Contains("cm", msg);
            Assert.True(new CmdLineParser(new[] { "/ShowLog:maybe" }).FoundProblems(out _));
            // An empty value is a problem of its own and comes with this exact message.
            Assert.True(new CmdLineParser(new[] { "/Language:" }).FoundProblems(out msg));
            Assert.Equal("The /Language: option has no value.", msg);
        }

        [Fact]
        public void UnknownLogLevelGivesNone()
        {
            // The unknown level is not asserted as a problem here; it just yields none.
            Assert.Equal(LogLevel.none, new CmdLineParser(new[] { "/LogLevel:verbose" }).LogLevel);
        }
    }
}
