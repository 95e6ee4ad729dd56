/*
 * Declares the /TargetXML: switch. Value starts as an empty string, but Init overwrites it with
 * whatever GetParameterValue returns and never reports a problem.
 */
namespace EecOne.Common.CommandLineParser
{
    internal class TargetXMLCommandLineArgs : AbstractCommandLineArguments
    {
        public TargetXMLCommandLineArgs()
            : base()
        {
            Value = string.Empty;
        }

        public override string CommandLineArgName { get; } = @"/TargetXML:";

        public override string CommandLineArgErrorMessage { get; } = "";

        public override string Init(string[] args)
        {
            Value = GetParameterValue(args);
            return null;
        }
    }
}
