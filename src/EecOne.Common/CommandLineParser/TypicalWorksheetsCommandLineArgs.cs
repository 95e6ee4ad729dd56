/*
 * Reads the /TypicalWorksheets: switch into a list of names split on semicolons, and Init never
 * reports a problem. Empty entries are kept, so "A;B;;C" adds A, B, an empty string and C. Names
 * are appended rather than replaced, so calling Init twice accumulates them.
 */
using System.Collections.Generic;

namespace EecOne.Common.CommandLineParser
{
    public class TypicalWorksheetsCommandLineArgs : AbstractCommandLineArguments
    {
        public TypicalWorksheetsCommandLineArgs()
        {
            TypicalNames = new List<string>();
        }

        public override string CommandLineArgName { get; } = @"/TypicalWorksheets:";

        public override string CommandLineArgErrorMessage { get; } = "";

        public List<string> TypicalNames { get; set; }

        public override string Init(string[] args)
        {
            var parameterValue = GetParameterValue(args);
            if (string.IsNullOrEmpty(parameterValue))
            {
                return null;
            }

            TypicalNames.AddRange(parameterValue.Split(new[] {';'}));
            return null;
        }
    }
}
