/*
 * Declares the /P: switch and overrides the file initialiser. The override stores the raw
 * parameter value, sets FromCommandLineParameters and always returns null, so Init never reports a
 * problem for this switch.
 */
using EecOne.Resources;

namespace EecOne.Common.CommandLineParser
{
    internal class ProjectCommandLineArgs : AbstractCommandLineArguments
    {
        public override string CommandLineArgName { get; } = @"/P:";

        public override string CommandLineArgErrorMessage { get; } =
            Strings.ProjectNotFound;

        public override string Init(string[] args)
        {
            return InternalInitAsFile(args);
        }

        protected override string InternalInitAsFile(string[] args)
        {
            Value = GetParameterValue(args);

            FromCommandLineParameters = true;
            return null;
        }
    }
}
