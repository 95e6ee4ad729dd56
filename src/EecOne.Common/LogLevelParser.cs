/*
 * Turns a log level name into its LogLevel value without regard to case, by scanning the pairs
 * built by the mapping factory; a name with no match yields LogLevel.none.
 */
using Connector;
using System;
using System.Collections.Generic;

namespace EecOne.Common
{
    public class LogLevelParser
    {
        public static LogLevel Parse(string logLevel)
        {
            LogLevel returnLogLevel = LogLevel.none;

            List<KeyValuePair<LogLevel, string>> logLevelMap = LogLevelToStringMapingFactory.Build();

            string logLevelUpper = logLevel.ToUpper();

            foreach (KeyValuePair<LogLevel, string> pair in logLevelMap)
            {
                // Both sides are upper-cased, so "Warning" and "WARNING" both match "warning", and
                // the first matching pair in list order wins.
                if (pair.Value.ToUpper().Equals(logLevelUpper))
                {
                    returnLogLevel = pair.Key;
                    break;
                }
            }


            return returnLogLevel;
        }
    }
}
