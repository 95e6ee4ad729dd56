/*
 * Reads the /ShowLog: switch into a boolean that defaults to false, and an empty value keeps that
 * default. Otherwise bool.Parse is tried first. If it fails, the text is read as an integer where
 * only 1 means true. When both parses fail, the two exception messages are returned joined.
 */
using System;

namespace EecOne.Common.CommandLineParser
{
    public class ShowlogCommandLineArgs : AbstractCommandLineArguments
    {
        public override string CommandLineArgName { get; } = @"/ShowLog:";

        public override string CommandLineArgErrorMessage { get; } = "";

        public bool ShowLog { get; set; }

        public ShowlogCommandLineArgs()
        {
            ShowLog = false;
        }

        public override string Init(string[] args)
        {
            var parameterValue = GetParameterValue(args);
            try
            {
                if (!string.IsNullOrEmpty(parameterValue))
                {
                    ShowLog = bool.Parse(parameterValue);
                }
            }
            catch (FormatException formatException)
            {
                try
                {
                    ShowLog = 1 == Convert.ToInt32(parameterValue);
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
