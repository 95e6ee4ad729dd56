using System.IO;
using Connector;
using EecOne.Common.CommandLineParser;
using Xunit;

namespace EecOne.Common.Tests
{
    public class CmdLineParserTests
    {
        [Fact]
        public void AbsentTypicalIsNoProblem()
        {
            var parser = new CmdLineParser(new[] { "/Language:de-DE" });

            Assert.False(parser.FoundProblems(out _));
            Assert.Null(parser.Typical);
            Assert.Equal(LogLevel.warning, parser.LogLevel);
        }

        [Fact]
        public void TypicalThatDoesNotExistIsReportedWithItsPath()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");

            var parser = new CmdLineParser(new[] { "/DT:" + path });

            Assert.True(parser.FoundProblems(out var msg));
            Assert.Contains("typical file " + path + " was not found", msg);
            Assert.Null(parser.Typical);
        }
    }
}
