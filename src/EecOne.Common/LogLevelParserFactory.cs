/*
 * Builds a new list, on every call, of the LogLevel-to-name pairs that LogLevelParser scans in
 * order.
 */
using Connector;
using System.Collections.Generic;

namespace EecOne.Common
{
    internal class LogLevelToStringMapingFactory
    {
        public static List<KeyValuePair<LogLevel, string>> Build()
        {
            // Each level appears twice, once with a literal name and once with its enum member
            // name from ToString. Here those spell the same words, so the parser's first-match
            // scan always stops at the literal entry.
            var map = new List<KeyValuePair<LogLevel, string>>
            {
                new KeyValuePair<LogLevel, string>(LogLevel.none, "none"),
                new KeyValuePair<LogLevel, string>(LogLevel.debug, "debug"),
                new KeyValuePair<LogLevel, string>(LogLevel.warning, "warning"),
                new KeyValuePair<LogLevel, string>(LogLevel.error, "error"),
                new KeyValuePair<LogLevel, string>(LogLevel.none, LogLevel.none.ToString()),
                new KeyValuePair<LogLevel, string>(LogLevel.debug, LogLevel.debug.ToString()),
                new KeyValuePair<LogLevel, string>(LogLevel.warning, LogLevel.warning.ToString()),
                new KeyValuePair<LogLevel, string>(LogLevel.error, LogLevel.error.ToString())
            };

            return map;
        }
    }
}
