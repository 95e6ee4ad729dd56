namespace EecOne.Common.Settings
{
    /// <summary>
    /// Where the translations are kept.
    /// </summary>
    public enum TranslationsDatabaseEnumType
    {
        DatabaseFile,
        SqlServer
    }
}
