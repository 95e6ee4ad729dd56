namespace Connector.ProPanelFilter
{
    /// <summary>
    /// The filter value of a project structure.
    /// </summary>
    public interface IStructurefFilterProperty
    {
    }
}
