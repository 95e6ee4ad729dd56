/*
 * Declares the /Log: switch, takes its error text from the LogFileOptionMissing resource, and
 * delegates parsing to the base string initialiser.
 */
using EecOne.Resources;

namespace EecOne.Common.CommandLineParser
{
    internal class LogCommandLineArgs : AbstractCommandLineArguments
    {
        public override string CommandLineArgName { get; } = @"/Log:";

        public override string CommandLineArgErrorMessage { get; } =
            Strings.LogFileOptionMissing;

        public override string Init(string[] args)
        {
            return InternalInitAsString(args);
        }
    }
}
