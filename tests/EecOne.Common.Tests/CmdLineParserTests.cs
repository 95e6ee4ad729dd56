using Connector;
using EecOne.Common.CommandLineParser;
using Xunit;

namespace EecOne.Common.Tests
{
    public class CmdLineParserTests
    {
        [Fact]
        public void LogLevelIsWarningWhenNotGiven()
        {
            var parser = new CmdLineParser(new[] { "/Language:de-DE", "/MeasureUnit:inch" });

            Assert.Equal(LogLevel.warning, parser.LogLevel);
            Assert.Equal("de-DE", parser.Language);
            Assert.Equal(MeasuringUnit.Inch, parser.MeasureUnit);
        }
    }
}
