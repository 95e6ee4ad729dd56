/*
 * Declares the /Template: switch and overrides the file initialiser. The override stores the raw
 * parameter value, sets FromCommandLineParameters and always returns null, so Init reports no
 * problem.
 */
namespace EecOne.Common.CommandLineParser
{
    public class TemplateCommandLineArgs : AbstractCommandLineArguments
    {

        public override string CommandLineArgName { get; } = @"/Template:";

        public override string CommandLineArgErrorMessage { get; } = "";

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
