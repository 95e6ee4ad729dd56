/*
 * Declares the /K: switch, presets Value to "TYPICAL" in the constructor, and runs the base string
 * initialiser during Init.
 */
using EecOne.Resources;

namespace EecOne.Common.CommandLineParser
{
    internal class TagNameCommandLineArgs : AbstractCommandLineArguments
    {
        public TagNameCommandLineArgs()
        {
            Value = "TYPICAL";
        }

        public override string CommandLineArgName { get; } = @"/K:";

        public override string CommandLineArgErrorMessage { get; } =
            Strings.TypicalOptionMissing;

        public override string Init(string[] args)
        {
            return InternalInitAsString(args);
        }
    }
}
