namespace Connector
{
    /// <summary>
    /// Level of the messages that are logged.
    /// </summary>
    public enum LogLevel
    {
        none,
        debug,
        warning,
        error
    }
}
