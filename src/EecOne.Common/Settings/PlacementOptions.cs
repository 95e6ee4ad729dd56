namespace EecOne.Common.Settings
{
    /// <summary>
    /// How the ProPanel macros are placed.
    /// </summary>
    public enum PlacementOptions
    {
        PlaceOnLayoutSpace
    }
}
