/*
 * Declares the /StorageLocation: switch and overrides the directory initialiser. The override
 * stores the raw parameter value, sets FromCommandLineParameters and returns null, so no problem
 * is ever reported.
 */
namespace EecOne.Common.CommandLineParser
{
    public class StorageLocationCommandLineArgs : AbstractCommandLineArguments
    {
        public override string CommandLineArgName { get; } = @"/StorageLocation:";

        public override string CommandLineArgErrorMessage { get; } = "";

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
