/*
 * Serializable closed form of TypeWithDefault that holds a PlacementOptions default and value.
 */
using System;

namespace EecOne.Common.Settings
{
    [Serializable]
    public class PlacementOptionsTypeWithDefault : TypeWithDefault<PlacementOptions>
    {
    }
}
