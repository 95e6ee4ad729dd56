/*
 * Reads the /LogLevel: switch, with warning as the default level. Init runs the base string
 * initialiser first. If Value is non-empty afterwards, LogLevelParser converts it; otherwise the
 * default stays. The initialiser's message is returned unchanged, whether or not the level was
 * converted.
 */
using EecOne.Resources;
using Connector;

namespace EecOne.Common.CommandLineParser
{
    public class LogLevelCommandLineArgs : AbstractCommandLineArguments
    {
        public LogLevelCommandLineArgs()
        {
            LogLevel = LogLevel.warning;
        }

        public override string CommandLineArgName { get; } = @"/LogLevel:";

        public override string CommandLineArgErrorMessage { get; } =
            Strings.LogLevelOptionMissing;

        public LogLevel LogLevel { get; set; }

        public override string Init(string[] args)
        {
            var message = InternalInitAsString(args);

            if (!string.IsNullOrEmpty(Value))
            {
                LogLevel = LogLevelParser.Parse(Value);
            }

            return message;
        }
    }
}
