using System;

namespace EecOne.Common.Settings
{
    /// <summary>
    /// Thrown when the settings file cannot be read.
    /// </summary>
    public class LoadSettingsFileException : Exception
    {
        public LoadSettingsFileException(string message)
            : base(message)
        {
        }
    }
}
