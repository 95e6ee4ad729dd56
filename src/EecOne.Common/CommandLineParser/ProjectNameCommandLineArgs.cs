/*
 * Declares the /ProjectName: switch with an empty error message and parses it through the base
 * string initialiser.
 */
namespace EecOne.Common.CommandLineParser
{
    public class ProjectNameCommandLineArgs : AbstractCommandLineArguments
    {
        public override string CommandLineArgName { get; } = @"/ProjectName:";

        public override string CommandLineArgErrorMessage { get; } = "";

        public override string Init(string[] args)
        {
            return InternalInitAsString(args);
        }
    }
}
