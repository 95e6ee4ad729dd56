/*
 * Declares the /M: switch and overrides the directory initialiser. The override stores the raw
 * parameter value, marks it as coming from the command line and returns null, so Init reports no
 * problem for this switch.
 */
using EecOne.Resources;

namespace EecOne.Common.CommandLineParser
{
    internal class MacrosCommandLineArgs : AbstractCommandLineArguments
    {
        public override string CommandLineArgName { get; } = @"/M:";

        public override string CommandLineArgErrorMessage { get; } =
            Strings.MacroDirectoryNotFound;

        public override string Init(string[] args)
        {
            return InternalInitAsDir(args);
        }

        protected override string InternalInitAsDir(string[] args)
        {
            Value = GetParameterValue(args);

            FromCommandLineParameters = true;
            return null;
        }
    }
}
