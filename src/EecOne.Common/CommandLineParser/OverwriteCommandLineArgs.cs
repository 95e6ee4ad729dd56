/*
 * Reads the /Overwrite: switch into a boolean that defaults to false, and an empty value leaves
 * that default. A non-empty value is parsed with bool.Parse. If that fails, the text is read as an
 * integer where only 1 means true, so "1" gives true and "0" gives false. When both parses fail,
 * the two exception messages are returned joined.
 */
using System;

namespace EecOne.Common.CommandLineParser
{
    public class OverwriteCommandLineArgs : AbstractCommandLineArguments
    {
        public override string CommandLineArgName { get; } = @"/Overwrite:";

        public override string CommandLineArgErrorMessage { get; } = "";

        public bool Overwrite { get; set; }

        public OverwriteCommandLineArgs()
        {
            Overwrite = false;
        }

        public override string Init(string[] args)
        {
            var parameterValue = GetParameterValue(args);
            try
            {
                if (!string.IsNullOrEmpty(parameterValue))
                {
                    Overwrite = bool.Parse(parameterValue);
                }
            }
            catch (FormatException formatException)
            {
                try
                {
                    Overwrite = 1 == Convert.ToInt32(parameterValue);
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
