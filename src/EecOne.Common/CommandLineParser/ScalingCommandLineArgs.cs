/*
 * Reads the /ScalingMode: switch into a boolean that defaults to true. An empty value returns at
 * once. Otherwise bool.Parse is tried first, then an integer reading where only 1 means true, so
 * "0" turns scaling off. When both parses fail, the two exception messages are returned joined.
 */
using System;

namespace EecOne.Common.CommandLineParser
{
    public class ScalingCommandLineArgs : AbstractCommandLineArguments
    {
        public ScalingCommandLineArgs()
        {
            Scaling = true;
        }

        public override string CommandLineArgName { get; } = @"/ScalingMode:";

        public override string CommandLineArgErrorMessage { get; } = "";

        public bool Scaling { get; set; }

        public override string Init(string[] args)
        {
            var parameterValue = GetParameterValue(args);
            if (string.IsNullOrEmpty(parameterValue))
            {
                return null;
            }
            try
            {
                Scaling = bool.Parse(parameterValue);
            }
            catch (FormatException formatException)
            {
                try
                {
                    Scaling = 1 == Convert.ToInt32(parameterValue);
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
