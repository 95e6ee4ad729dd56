/*
 * Declares the /Ladder: switch with an empty error message and hands parsing of its text to the
 * base class's string initialiser.
 */
using EecOne.Resources;

namespace EecOne.Common.CommandLineParser
{
    internal class LadderCommandLineArgs : AbstractCommandLineArguments
    {
        public override string CommandLineArgName { get; } = @"/Ladder:";

        public override string CommandLineArgErrorMessage { get; } = "";

        public override string Init(string[] args)
        {
            return InternalInitAsString(args);
        }
    }
}
