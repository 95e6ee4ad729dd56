namespace EecOne.Common
{
    /// <summary>
    /// Platform (architecture) of a program.
    /// </summary>
    public enum Platform
    {
        x86,
        x64
    }
}
