/*
 * Reads the /BreakOnErrors: switch into a boolean that defaults to true, and an empty or absent
 * value keeps that default. Init first tries bool.Parse, then falls back to reading the text as an
 * integer. If both parses fail, Init returns the two exception messages joined; otherwise it
 * returns null.
 */
using System;

namespace EecOne.Common.CommandLineParser
{
    public class BreakOnErrorCommandLineArgs : AbstractCommandLineArguments
    {
        public override string CommandLineArgName { get; } = @"/BreakOnErrors:";

        public override string CommandLineArgErrorMessage { get; } = "";

        public bool BreakGenerationOnErrors { get; set; }

        public BreakOnErrorCommandLineArgs()
        {
            BreakGenerationOnErrors = true;
        }

        public override string Init(string[] args)
        {
            var parameterValue = GetParameterValue(args);
            if (string.IsNullOrEmpty(parameterValue))
            {
                return null;
            }
            try
            {
                BreakGenerationOnErrors = bool.Parse(parameterValue);
            }
            catch (FormatException formatException)
            {
                try
                {
                    // Only the integer 1 means true: "1" gives true, while "0" or "2" give false.
                    // Non-numeric text such as "yes" throws a FormatException here, which the
                    // inner catch turns into the returned message.
                    BreakGenerationOnErrors = 1 == Convert.ToInt32(parameterValue);
                }
                catch (FormatException exception)
                {
                    return formatException.Message + exception.Message;
                }
            }
            return null;
        }
    }
}
