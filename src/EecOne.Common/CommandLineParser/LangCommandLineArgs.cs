/*
 * Declares the /Language: switch, takes its error text from the LanguageOptionMissing resource,
 * and delegates parsing to the base class's string initialiser.
 */
using EecOne.Resources;

namespace EecOne.Common.CommandLineParser
{
    internal class LangCommandLineArgs : AbstractCommandLineArguments
    {
        public override string CommandLineArgName { get; } = @"/Language:";

        public override string CommandLineArgErrorMessage { get; } =
            Strings.LanguageOptionMissing;

        public override string Init(string[] args)
        {
            return InternalInitAsString(args);
        }
    }
}
