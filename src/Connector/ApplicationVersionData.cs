namespace Connector
{
    /// <summary>
    /// Version data of the application.
    /// </summary>
    public static class ApplicationVersionData
    {
        /// <summary>
        /// Gets the full version of the Connector assembly.
        /// </summary>
        public static string FullVersion => typeof(ApplicationVersionData).Assembly.GetName().Version.ToString();
    }
}
