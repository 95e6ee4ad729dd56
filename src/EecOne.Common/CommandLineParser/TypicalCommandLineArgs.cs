/*
 * Declares the /DT: switch with the TypicalNotFound message. Init uses the file initialiser, whose
 * override only calls the base version, so both parsing and error reporting come from the base
 * class.
 */
using EecOne.Resources;

namespace EecOne.Common.CommandLineParser
{
    internal class TypicalCommandLineArgs : AbstractCommandLineArguments
    {
        public override string CommandLineArgName { get; } = @"/DT:";

        public override string CommandLineArgErrorMessage { get; } =
            Strings.TypicalNotFound;

        public override string Init(string[] args)
        {
            return InternalInitAsFile(args);
        }

        protected override string InternalInitAsFile(string[] args)
        {
            return base.InternalInitAsFile(args);
        }
    }
}
