namespace Connector.Prerequisites
{
    /// <summary>
    /// The QUADATO platforms that EEC One supports.
    /// </summary>
    public static class SupportedPlatforms
    {
        /// <summary>
        /// The supported platform major versions.
        /// </summary>
        public static readonly string[] SupportedPlatformMajorVersions = { "2.4", "2.5", "2.6", "2.7", "2.8", "2.9" };
    }
}
