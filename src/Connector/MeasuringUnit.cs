namespace Connector
{
    /// <summary>
    /// Unit of the measures in the drawings.
    /// </summary>
    public enum MeasuringUnit
    {
        Millimeter,
        Inch
    }
}
