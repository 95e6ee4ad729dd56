namespace Connector
{
    /// <summary>
    /// A property of a QUADATO project.
    /// </summary>
    public class ProjectProperty
    {
    }
}
