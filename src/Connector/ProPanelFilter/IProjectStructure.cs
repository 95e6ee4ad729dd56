namespace Connector.ProPanelFilter
{
    /// <summary>
    /// A structure of a QUADATO project.
    /// </summary>
    public interface IProjectStructure
    {
    }
}
