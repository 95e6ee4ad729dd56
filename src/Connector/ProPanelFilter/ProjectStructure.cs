namespace Connector.ProPanelFilter
{
    /// <summary>
    /// A structure of a QUADATO project.
    /// </summary>
    public class ProjectStructure : IProjectStructure
    {
    }
}
